using UnityEngine;

public class GameManager : MonoBehaviour {
	public GameScene gameScene;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			BackScene();
		}
	}

	private void BackScene(){
		// Escape is the back key; Menu quits, Play returns to menu.
		switch(gameScene){
		case GameScene.Menu:
			Application.Quit();
		break;
		case GameScene.Play:
			GoodAdsWP8.AdsAdmob.RequestInterstitial(true);
			GameSceneManager.LoadMenuScene();
		break;
		default:break;
		}
	}
}
