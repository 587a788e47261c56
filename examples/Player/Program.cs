// Plays the Unity player's part for the scripts in src/; the README gives its commands.
using System.Collections;
using UnityEngine;

// Each level name lists the script classes to create, in the order they get Start, Update and
// OnGUI.
var scenes = new Dictionary<string, string[]>
{
    ["MainScreen_Start"] = ["G_Start", "Start_Animate"],
    ["Game_KOW"] = ["Jump_Button", "Pause_screen"],
};
// No argument starts the menu; an unknown first argument gives level "-", and the arguments
// themselves are then loaded as script names.
var level = args.Length == 0 ? "MainScreen_Start" : scenes.ContainsKey(args[0]) ? args[0] : "-";
List<MonoBehaviour> scripts = [];
List<(IEnumerator routine, float at)> waiting = [];

// Invokes a public method by name with no arguments; a script without that method gives null, so
// every hook is optional.
object Call(MonoBehaviour s, string method) => s.GetType().GetMethod(method)?.Invoke(s, null);
void Resume(IEnumerator r)
{
    // Steps a coroutine once; a WaitForSeconds of 2 schedules the next step 2 s of game time
    // ahead, and any other yield schedules it for the next frame.
    if (r.MoveNext()) waiting.Add((r, Time.time + ((r.Current as WaitForSeconds)?.seconds ?? 0)));
}
void Load(string[] names)
{
    scripts.Clear(); waiting.Clear();
    foreach (var name in names)
    {
        var s = (MonoBehaviour)Activator.CreateInstance(typeof(G_Start).Assembly.GetType(name));
        foreach (var f in s.GetType().GetFields().Where(f => f.FieldType == typeof(Texture2D)))
            f.SetValue(s, new Texture2D { name = f.Name });
        scripts.Add(s);
        if (Call(s, "Start") is IEnumerator r) Resume(r);
    }
}
void Frame()
{
    Time.time += Time.timeScale / 64;
    // The list is copied first because Resume adds to waiting while it is being walked.
    foreach (var w in waiting.Where(w => w.at <= Time.time).ToList()) { waiting.Remove(w); Resume(w.routine); }
    scripts.ForEach(s => Call(s, "Update"));
    // Clearing here leaves only this frame's draws for look to print.
    GUI.drawn.Clear();
    scripts.ForEach(s => Call(s, "OnGUI"));
    GUI.click = null; Input.pressed = null;
    if (Application.loadedLevelName is string asked)
    {
        Application.loadedLevelName = null;
        // level takes the asked name even when it is unknown, and the old scripts keep running.
        if (scenes.ContainsKey(level = asked)) Load(scenes[asked]);
        else Console.WriteLine($"Level '{asked}' couldn't be loaded");
    }
}

Load(scenes.GetValueOrDefault(level, args));
for (var line = "look"; line != null; line = Console.ReadLine())
{
    var w = (line + " ").Split(' ');
    if (w[0] == "click") GUI.click = (float.Parse(w[1]), float.Parse(w[2]));
    if (w[0] == "key") Input.pressed = Enum.Parse<KeyCode>(w[1]);
    if (w[0] == "look") GUI.drawn.ForEach(Console.WriteLine);
    else for (var t = w[0] == "wait" ? float.Parse(w[1]) : 1f / 64; t > 0; t -= 1f / 64) Frame();
    if (AdsManager.banner) Console.WriteLine("banner asked for");
    if (Application.url != null) Console.WriteLine("opened " + Application.url);
    if (Application.quit) { Console.WriteLine("quit asked"); break; }
    AdsManager.banner = false; Application.url = null;
    Console.WriteLine($"time {Time.time:0.##} timeScale {Time.timeScale} volume {AudioListener.volume} level {level}"
        + string.Concat(scripts.Select(s => $" {s.GetType().Name}:{s.animation.playing}")));
}
