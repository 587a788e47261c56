/*
 * Two state flags, both false by default, and five public textures.
 */
using UnityEngine;

public partial class Pause_screen
{
    public bool gamepause, gameover;
    public Texture2D gamepause_popup, menu, Restart, resume, Pausebutton;
}
