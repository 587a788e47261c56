/*
 * Shows a banner ad at start, quits on Escape, and while Main_Menu is set draws a full-screen
 * background with two transparent buttons: one loads the game scene, the other opens a store page.
 */
using UnityEngine;
[System.Serializable]
public partial class G_Start : MonoBehaviour {
	public void Start () {
		AdsManager.ShowBanner();
	}
	
	public void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}
	
	public void OnGUI () {
		if (Main_Menu) {
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), MainMenu_bg, ScaleMode.StretchToFill);
			GUI.backgroundColor = Color.clear;
			// Button width is 0.3 of screen width and height 0.3 of that, centred at width/1.2; at
			// 1000 px wide that is 300×90 from x≈683.
			if (GUI.Button(new Rect((Screen.width / 1.2f) - (Screen.width* 0.15f), (Screen.height /2.5f) + (Screen.height / 10),
			                        Screen.width* 0.3f, (Screen.width * 0.3f)* 0.3f), play)) {
				Application.LoadLevel("Game_KOW");
				// Time scale 1 makes the loaded scene run at normal speed.
				Time.timeScale = 1;
			}
			if (GUI.Button(new Rect((Screen.width / 1.2f) - (Screen.width* 0.15f), (Screen.height /1.8f) + (Screen.height / 10),
			                        Screen.width* 0.3f, (Screen.width *0.3f)* 0.3f), moreGames)) {
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Developer&hl=en");
			}
		}
	}
}
