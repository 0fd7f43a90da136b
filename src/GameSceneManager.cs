/*
 * Loads the menu or a numbered level scene by name.
 */
using UnityEngine;

public class GameSceneManager{
	public static void LoadMenuScene(){
		Application.LoadLevel("menu");
	}
	public static void LoadLevel(int level){
		// Level 3 loads Level03; level 12 loads Level12.
		Application.LoadLevel("Level" + (level < 10 ? "0" : string.Empty) + level);
	}
}
