/*
 * On bjump levels, read from PlayerPrefs LvAktif, blinks three objects between two materials and
 * shows the static jmlHit as "n/3". Start zeroes jmlHit, which BjumpStat raises, and clears
 * InitialScript.stFail.
 */
using UnityEngine;
[System.Serializable]
public class BjaiJump : MonoBehaviour {
		public GameObject goObjek1;
		public GameObject goObjek2;
		public GameObject goObjek3;
		public Material blinkGo1;
		public Material blinkGo2;
		static public int jmlHit;
		public float timer;
		public float waittime = 0.5f;
		public float resetpoint;
		public string lvlaktif;
		public GUIText TxLabel;
		public GUIText TxLabel_otl;
		public void  Start (){
		// One cycle is two waits: with 0.5, blinkGo1 shows below 0.5 s, blinkGo2 above it, and the
		// timer restarts past 1.0 s.
		resetpoint = waittime*2;
		lvlaktif = PlayerPrefs.GetString("LvAktif");
		jmlHit =  0;
		InitialScript.stFail = false;
		}
		
		public void  Update (){
		
		if(lvlaktif=="1bjump" || lvlaktif=="2bjump" || lvlaktif=="3bjump"){
			blinkgo();
			textval();
		}
		}
		
		public void  blinkgo (){
		timer += Time.deltaTime;
		if(timer < waittime) {
			goObjek1.renderer.material = blinkGo1;
			goObjek2.renderer.material = blinkGo1;
			goObjek3.renderer.material = blinkGo1;
		}
		if(timer > waittime) {
			goObjek1.renderer.material = blinkGo2;
			goObjek2.renderer.material = blinkGo2;
			goObjek3.renderer.material = blinkGo2;
		}
		if (timer > resetpoint) timer = 0;
	}
	
	public void  textval (){
		TxLabel.text = jmlHit + "/3";
		TxLabel_otl.text = jmlHit + "/3";
	}
	
}
