/*
 * On the ski-jump levels read from PlayerPrefs, flashes four objects between two materials and
 * shows the jump distance in two text labels. The static hitJarak flag is set by skiJumpObj1 when
 * the vehicle passes its trigger. That flag switches the labels from 0 m to the whole-number
 * distance between objectStart and objectEnd.
 */
using UnityEngine;

public class skiJump : MonoBehaviour {

public GameObject goObjek1;
public GameObject goObjek2;
public GameObject goObjek3;
public GameObject goObjek4;
public Material blinkGo1;
public Material blinkGo2;
public float timer;
public float waittime = 0.5f;
public float resetpoint;
public string lvlaktif;
public GUIText TxLabel;
public GUIText TxLabel_otl;
public static int distance;
public static bool hitJarak = false;
public Transform objectStart; 
public Transform objectEnd; 
	
	

	// Use this for initialization
public virtual void Start () {
// One blink cycle lasts twice waittime. With 0.5, the first material shows until 0.5 s, the second
// until 1.0 s, and then the timer restarts.
resetpoint = waittime *2;
lvlaktif = PlayerPrefs.GetString("LvAktif");
hitJarak = false;
}

	// Update is called once per frame
public virtual void Update () {
if(lvlaktif == "1skijm" || lvlaktif == "2skijm"|| lvlaktif == "3skijm" ){
blinkgo();
distanceCek();
}
}

public virtual void blinkgo(){
timer += Time.deltaTime;

if (timer < waittime){
goObjek1.renderer.material = blinkGo1;
goObjek2.renderer.material = blinkGo1;
goObjek3.renderer.material = blinkGo1;
goObjek4.renderer.material = blinkGo1;
}
if (timer > waittime){
goObjek1.renderer.material = blinkGo2;
goObjek2.renderer.material = blinkGo2;
goObjek3.renderer.material = blinkGo2;
goObjek4.renderer.material = blinkGo2;
}
if (timer > resetpoint){
timer = 0;
}
}
public virtual void distanceCek() {
		if (hitJarak) {
			distance = (int) Vector3.Distance(objectStart.transform.position, objectEnd.transform.position);
			TxLabel.text = distance + " m";
			TxLabel_otl.text = distance + " m";
		}
		else
		{
			TxLabel.text = "0 m";
			TxLabel_otl.text = "0 m";
		}
}
}
