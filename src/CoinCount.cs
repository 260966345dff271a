/*
 * Tracks level progress for coin and delivery levels, chosen by PlayerPrefs LvAktif. Start sets
 * AngkaAwal to the number of coinTag or pickupGasTag objects, and Update writes the label as "hits
 * / total" or, for delivery, like " CP2|5G", blinking seven lock objects on coin, delivery and
 * bjump levels.
 */
using UnityEngine;
[System.Serializable]
public class CoinCount : MonoBehaviour {
		public int counter ;
		public GUIText TxLabel;
		public GUIText TxLabel_otl;
		/// <summary>
		/// Shared total: coin or gas count at Start; DeliveryGasDestroy lowers it for each lost gas
		/// can.
		/// </summary>
		static public int AngkaAwal;
		/// <summary>
		/// Progress count, reset to 0 at Start; CekPoin_stat sets it to the last checkpoint
		/// reached.
		/// </summary>
		static public int coinHit;
		static public int allCoin;
		
		public string lvlaktif;
		public GameObject goObjek1;
		public GameObject goObjek2;
		public GameObject goObjek3;
		public GameObject goObjek4;
		public GameObject goObjek5;
		public GameObject goObjek6;
		public GameObject goObjek7;
		public Material blinkGo1;
		public Material blinkGo2;
		
		public float timer ;
		public float waittime = 0.5f;
		public float resetpoint;
		
		
		public void  Start (){
		
		lvlaktif = PlayerPrefs.GetString("LvAktif");
		if(lvlaktif=="1coin" || lvlaktif=="2coin" || lvlaktif=="3coin"){
		AngkaAwal = countObjects();//Cara menghitung jumlah coin--
		}else if(lvlaktif=="1dlivr" || lvlaktif=="2dlivr" || lvlaktif=="3dlivr"){
		AngkaAwal = countGas();
		}
		coinHit = 0;
		// On levels that are neither coin nor delivery, AngkaAwal is not assigned above and keeps
		// its previous static value.
		allCoin = AngkaAwal; //ALL COIN---
		resetpoint = waittime*2;
		
		}
		
		
		public void  Update (){
		
		if(lvlaktif=="1coin" || lvlaktif=="2coin" || lvlaktif=="3coin"){
		TxLabel.text = coinHit + " / " + AngkaAwal;
		TxLabel_otl.text = coinHit + " / " + AngkaAwal;
		
		blinkLock();
		}else if(lvlaktif=="1dlivr" || lvlaktif=="2dlivr" || lvlaktif=="3dlivr"){
		TxLabel.text = " CP" + coinHit + "|" + AngkaAwal + "G";
		TxLabel_otl.text = " CP" + coinHit + "|" + AngkaAwal + "G";
		
		
		blinkLock();
		}else if(lvlaktif=="1bjump" || lvlaktif=="2bjump" || lvlaktif=="3bjump"){
			blinkLock();
		}
	}
	
	public int countObjects (){
		GameObject[] coinItem = GameObject.FindGameObjectsWithTag("coinTag");
		int index = 0;
		// Adds one to counter per found object, so with counter at 0 and 4 coins it returns 4;
		// only one of these counters runs per Start.
		for( index = 0; index < coinItem.Length; index ++ ) counter++;
		return counter;
	}
	
	public int countGas (){
		GameObject[] gasItem = GameObject.FindGameObjectsWithTag("pickupGasTag");
		int index = 0;
		for( index = 0; index < gasItem.Length; index ++ ) counter++;
		return counter;
	}
	
	public void  blinkLock (){
	timer += Time.deltaTime;
		if(timer < waittime) {
			goObjek1.renderer.material = blinkGo1;
			goObjek2.renderer.material = blinkGo1;
			goObjek3.renderer.material = blinkGo1;
			goObjek4.renderer.material = blinkGo1;
			goObjek5.renderer.material = blinkGo1;
			goObjek6.renderer.material = blinkGo1;
			goObjek7.renderer.material = blinkGo1;
		}
		if(timer > waittime) {
			goObjek1.renderer.material = blinkGo2;
			goObjek2.renderer.material = blinkGo2;
			goObjek3.renderer.material = blinkGo2;
			goObjek4.renderer.material = blinkGo2;
			goObjek5.renderer.material = blinkGo2;
			goObjek6.renderer.material = blinkGo2;
			goObjek7.renderer.material = blinkGo2;
		}
		if (timer > resetpoint) timer = 0;
	}
}
