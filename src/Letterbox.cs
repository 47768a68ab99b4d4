/*
 * Each frame, shrinks the main camera's viewport to keep the width/height aspect, centered between
 * equal bars.
 */
using UnityEngine;

public partial class Letterbox : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		float ScreenWidth = Screen.width;
		float ScreenHeight = Screen.height;
		float AspectTarget = width / height;
		float AspectHeight = ScreenHeight * AspectTarget;
		float AspectWidth = ScreenWidth / AspectTarget;
		if(ScreenWidth > AspectHeight) {
			// For 1920x1080 at 4:3, AspectHeight is 1440 and Crop 0.25, so the view spans x 0.125
			// to 0.875.
			float Crop = (ScreenWidth - AspectHeight) / ScreenWidth;
			Camera.main.rect = new Rect(Crop / 2, 0, 1 - Crop, 1);
		}
		else
		{
			float Crop = (ScreenHeight - AspectWidth) / ScreenHeight;
			Camera.main.rect = new Rect(0, Crop / 2, 1, 1 - Crop);
		}
	}
}
