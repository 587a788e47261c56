// Stand-in for the ad service: it only records that a banner was asked for, and reaches no network.
public static class AdsManager
{
    public static bool banner;
    public static void ShowBanner() { banner = true; }
}
