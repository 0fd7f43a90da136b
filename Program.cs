// Does the Unity player's part.
using UnityEngine;

Screen.width = 480;
Screen.height = 800;

var adv = new GameAdv { txtInfo = new UILabel(), nextLevel = "Level01" };
adv.SendMessage("Start");
// Loops until some level is loaded; each pass advances the stub clock by one and holds the touch
// down only while the label shows the prompt, so the touch comes only after the prompt appears.
while(Application.loadedLevelName == null){
	Input.mouseButton0 = adv.txtInfo.text == "TOUCH TO CONTINUE";
	adv.SendMessage("Update");
	Debug.Log(Time.time + " s: " + adv.txtInfo.text);
	Time.time++;
}

var scale = new ObjectScale();
scale.SendMessage("Start");
Debug.Log("Scale " + scale.transform.localScale.x);

// Escape stays down for both GameManager updates below, because the stub reports it on every
// GetKeyDown call.
Input.keyDown = KeyCode.Escape;
new GameManager { gameScene = GameScene.Play }.SendMessage("Update");
new GameManager { gameScene = GameScene.Menu }.SendMessage("Update");

GameSceneManager.LoadLevel(3);
GameSceneManager.LoadLevel(12);
