/*
 * Handles touch buttons on the AR loading screen: back to the main menu, open a web address in the
 * browser, and start the AR scene.
 */
using UnityEngine;
using System;

[System.Serializable]
public class loadingAR : MonoBehaviour {
	public GUITexture btback;
	public Texture2D btback_hit,btback_nor;
	public GUITexture btMarkerLink, btGoAR;
	
	public void Awake () {
		btback = GameObject.Find ("Mback").guiTexture;
		btMarkerLink = GameObject.Find ("AR_Marking_fin01").guiTexture;
	}
	
	public void Update () {
		foreach(Touch touch in Input.touches)
		{
			if(touch.phase == TouchPhase.Began && btback.HitTest(touch.position))
			{
				btback.texture = btback_hit;
				Application.LoadLevel("mmenu2");
			}
			else if(touch.phase == TouchPhase.Ended && btback != null)
			{
				// Any touch ending anywhere restores the back button's normal texture.
				btback.texture = btback_nor;
			}
			
			if(touch.phase == TouchPhase.Began && btMarkerLink.HitTest(touch.position))
			{
				Application.OpenURL("https://drive.google.com/open?id=MARKER_FILE_ID&authuser=0");
			}
			
			if(touch.phase == TouchPhase.Began && btGoAR.HitTest(touch.position))
			{
				// loadingMenu reads this key on the scLoading scene and maps scAR1 to sc_AR1.
				PlayerPrefs.SetString("LvAktif", "scAR1");
				Application.LoadLevel("scLoading");
			}
		}
	}
}
