/*
 * Scales the object, and optionally its position, once at start by screen size.
 */
using UnityEngine;

public class ObjectScale : MonoBehaviour {
	public bool haveScalePostion;
	public float scaleRatio = 0.3f;
	
	void Start(){
		// Example: an 800x480 screen with ratio 0.3 gives 480*0.3 = 144.
		var scale = Mathf.Min(Screen.width, Screen.height) * scaleRatio;

		transform.localScale *= scale;
		if(haveScalePostion){
			transform.position *= scale;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
