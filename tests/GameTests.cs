/*
 * xUnit tests that drive the game scripts through the stub engine's static fields. They set screen
 * size, clock, touch and key state, call Start and Update by SendMessage, and then check the label
 * text, loaded level name, quit flag and transform. Screen, Time, Input and Application are static
 * and shared across tests, so a test sets the fields it reads before it calls the scripts.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void AdvScreenLoadsNextLevelOnTouch(){
		Screen.height = 800;
		Time.time = 0;
		Input.mouseButton0 = true;
		var adv = new GameAdv { txtInfo = new UILabel(), nextLevel = "Level01" };
		adv.SendMessage("Start");
		adv.SendMessage("Update");
		Assert.Equal("Loading...", adv.txtInfo.text);
		// With Screen.height at 800, the label font size is expected to be 80.
		Assert.Equal(80, adv.txtInfo.fontSize);

		// Marking the stub interstitial as loaded is what lets the next Update show the touch
		// prompt.
		GoodAdsWP8.AdsAdmob.Interstitial.loaded = true;
		adv.SendMessage("Update");
		Assert.Equal("TOUCH TO CONTINUE", adv.txtInfo.text);
		adv.SendMessage("Update");
		Assert.Equal("Level01", Application.loadedLevelName);
		adv.nextLevel = "Level02";
		// A second Start with a new nextLevel is expected to load that level at once, without
		// another touch.
		adv.SendMessage("Start");
		Assert.Equal("Level02", Application.loadedLevelName);

		GameAdv.IsShowAdvFull = true;
		adv.nextLevel = string.Empty;
		// With the full-screen ad flag set and an empty nextLevel, Update is expected to show
		// "Fail!".
		adv.SendMessage("Update");
		Assert.Equal("Fail!", adv.txtInfo.text);
	}

	[Fact]
	public void BackKeyLoadsMenuOrQuits(){
		Input.keyDown = KeyCode.Escape;
		new GameManager { gameScene = GameScene.Play }.SendMessage("Update");
		// In Play, Escape loads the menu level; in Menu, the same key quits instead.
		Assert.Equal("menu", Application.loadedLevelName);
		new GameManager { gameScene = GameScene.Menu }.SendMessage("Update");
		Assert.True(Application.quit);
	}

	[Fact]
	public void LevelNamesArePaddedToTwoDigits(){
		GameSceneManager.LoadLevel(3);
		Assert.Equal("Level03", Application.loadedLevelName);
		GameSceneManager.LoadLevel(12);
		Assert.Equal("Level12", Application.loadedLevelName);
	}

	[Fact]
	public void ObjectScalesToTheShorterSide(){
		Screen.width = 480;
		Screen.height = 800;
		// Both settings of haveScalePostion give a scale of 144, but only true moves the position
		// from 1 to 144.
		foreach(var move in new[]{ false, true }){
			var scale = new ObjectScale { haveScalePostion = move };
			scale.transform.position = new Vector3(1, 1, 1);
			scale.SendMessage("Start");
			Assert.Equal(144, scale.transform.localScale.x);
			Assert.Equal(move ? 144 : 1, scale.transform.position.x);
		}
	}
}
