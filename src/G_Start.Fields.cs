/*
 * A menu flag that starts true, plus three public textures.
 */
using UnityEngine;

public partial class G_Start {
	public bool Main_Menu = true;
	public Texture2D MainMenu_bg, play, moreGames;
}
