using UnityEngine;

[System.Serializable]
public partial class Pause_screen : MonoBehaviour
{
    public void Start() {
        Handheld.StopActivityIndicator();
    }
    public void Update() {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape toggles pause. The time scale follows the flag, so 0 freezes time-based
            // movement.
            gamepause = !(gamepause);
            if(gamepause)
            Time.timeScale=0;
            else
            Time.timeScale=1;
        }
    }
    public void OnGUI() {
        GUI.backgroundColor = Color.clear;
        if(gamepause)
        {
            GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.5f-(Screen.width*0.4f)*0.6f, Screen.width*0.8f, (Screen.width*0.8f)*0.6f), gamepause_popup);
            // Sound is muted on every frame the pause popup is shown. The block below restores it
            // once the game is neither paused nor over, and Menu restores it on leaving.
            AudioListener.volume = 0;
            if(GUI.Button(new Rect(Screen.width/2-Screen.width*0.3f,Screen.height/2,Screen.width/5,(Screen.width/10)),menu))
            {
                Application.LoadLevel("MainScreen_Start");
                // The menu has no pause screen, so the time scale and sound are restored here.
                Time.timeScale=1; AudioListener.volume = 1;
            }
            if(GUI.Button(new Rect(Screen.width/2-Screen.width*0.1f,Screen.height/2,Screen.width/5,(Screen.width/10)),Restart))
            {
                Application.LoadLevel("Game_KOW");
                // The time scale is restored here because the pause set it to 0.
                Time.timeScale=1;
            }
            if(GUI.Button(new Rect(Screen.width/2+Screen.width*0.1f,Screen.height/2,Screen.width/5,(Screen.width/10)),resume))
            {
                gamepause=false;
                Time.timeScale=1;
            }
        }
        // The pause button is hidden while paused or after game over, so it cannot pause twice.
        if(!gameover && !gamepause)
        {
            AudioListener.volume = 1;
            if(GUI.Button(new Rect(Screen.width-Screen.width/12.5f, Screen.height/60, Screen.width/15,Screen.width/8),Pausebutton))
                {
                    gamepause=true;
                    PlayerPrefs.SetInt("Pause", 1);
                    Time.timeScale=0;
                }
        }
    }
}
