/*
 * Three public textures, which the player fills and names after their fields.
 */
using UnityEngine;

public partial class G_Over_Script
{
    public Texture2D gameover_popup, Menu_Btn, Reset_Btn;
}
