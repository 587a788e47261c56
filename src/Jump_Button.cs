/*
 * Draws a square jump button at the bottom-right; pressing it cross-fades to a slowed jump
 * animation, then back to running.
 */
using UnityEngine;

[System.Serializable]
public partial class Jump_Button : MonoBehaviour
{
    public void Start() {
    }
    public void Update() {
    }
    public void OnGUI() {
        GUI.backgroundColor = Color.clear;
        if(GUI.Button(new Rect(Screen.width-Screen.width * 0.15f, Screen.height-Screen.width * 0.15f, Screen.width * 0.15f, Screen.width * 0.15f), JumpBtn))
        {
            animation.CrossFade("horseJump");
            animation["horseJump"].speed=0.7f;
            // After one second, the check below switches back to running.
            mytime=Time.time+1;
        }
        
        if(Time.time>mytime)
        animation.CrossFade("horseRun");
    }
}
