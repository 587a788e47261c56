/*
 * Draws a centred game-over popup on each GUI pass, with two buttons below the screen centre: one
 * loads the menu scene, and the other reloads the game scene.
 */
using UnityEngine;

[System.Serializable]
public partial class G_Over_Script : MonoBehaviour
{
    public void Start() {
    }
    public void Update() {
    }
    public void OnGUI() {
        GUI.backgroundColor = Color.clear;
        // The popup is 80% of screen width wide and 0.6 of that high, and is centred vertically.
        GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.5f-(Screen.width*0.4f)*0.6f, Screen.width*0.8f, (Screen.width*0.8f)*0.6f), gameover_popup);
        if (GUI.Button(new Rect(Screen.width / 2-Screen.width / 5, Screen.height / 2, Screen.width / 5, (Screen.width / 10)), Menu_Btn)) { 
            Application.LoadLevel("MainScreen_Start"); 
        }
        if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width / 5, (Screen.width / 10)), Reset_Btn)) { 
            // Restores normal speed in case time was stopped.
            Application.LoadLevel("Game_KOW"); Time.timeScale = 1; 
        }
    }
}
