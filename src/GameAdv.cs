using UnityEngine;

/// <summary>
/// Static flags survive scene loads, so after the first touch later visits to this screen skip the
/// ad and load nextLevel at once.
/// </summary>
public class GameAdv : MonoBehaviour {
	public static bool IsShowAdvFull = true;

	private static bool _isLoading = true;
	public UILabel txtInfo;
	public float timeWaiting = 4f;
	public string nextLevel = string.Empty;

	void Start(){
		if(IsShowAdvFull){
			GoodAdsWP8.AdsAdmob.RequestInterstitial(false);
		}else{
			Application.LoadLevel(nextLevel);
		}

		SetText("Loading...");
	}

	private void SetText(string message){
		if(null != txtInfo){
			// Text height tracks the screen, e.g. 800 px tall gives size 80.
			txtInfo.fontSize = (int)(0.1f*Screen.height);
			txtInfo.text = message;
		}
	}

	// Update is called once per frame
	void Update () {
		if(!IsShowAdvFull) return;
		
		if(_isLoading){
			// Time.time counts from game start, not from this scene.
			if(Time.time >= timeWaiting){
				Debug.Log("Timeout...");
				SetText("TOUCH TO CONTINUE");
				_isLoading = false;
			}
			
			if(GoodAdsWP8.AdsAdmob.Interstitial.IsLoaded()){
				Debug.Log("Adv Loaded...");
				SetText("TOUCH TO CONTINUE");
				_isLoading = false;
			}
		}else if(Input.GetMouseButton(0)){
			IsShowAdvFull = false;
			
			SetText("Waiting...");

			if(!string.IsNullOrEmpty(nextLevel)){
				Application.LoadLevel(nextLevel);
			}else{
				SetText("Fail!");
			}

			// LoadLevel returns before the scene changes, so this request still runs.
			GoodAdsWP8.AdsAdmob.RequestInterstitial(true);
		}
	}
}
