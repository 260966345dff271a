/*
 * Turns touches on three on-screen buttons into coin purchases: Awake starts the purchase manager,
 * Update matches each newly begun touch to a button, and that button's method buys one product id,
 * or shows a connection message if the manager isn't ready.
 */
using UnityEngine;

public class BajaiBilling : MonoBehaviour {
	
	public GUITexture bt_bycoin;
	public GUITexture bt_bycoin5rb;
	public GUITexture bt_bycoin10rb;
	
	// Use this for initialization
	public void Awake () {
		
		MyGooglePurchaseManager.init();
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.touchCount > 0){
			
			
			foreach(Touch t in Input.touches){
				// Checking only the Began phase makes a held finger buy once, not every frame.
				if((t.phase == TouchPhase.Began) && (bt_bycoin.HitTest(t.position))){
					BuyCoin10000();	 
				}
				if((t.phase == TouchPhase.Began) && (bt_bycoin5rb.HitTest(t.position))){
					BuyCoin15000();	 
				}
				if((t.phase == TouchPhase.Began) && (bt_bycoin10rb.HitTest(t.position))){
					BuyCoin25000();	 
				}
			}
			
		}   
	
	}
	
	public void BuyCoin10000(){
		
		
		// If the manager is not initialised, nothing is purchased and only the dialog appears.
		if(MyGooglePurchaseManager.isInited){
			
			MyGooglePurchaseManager.purchase("coin_2500");
			
		}else{
			AndroidMessage.Create("Ups sorry.. ","Something wrong with the connection, please try again later, tx");
		}
		
	}
	
	
	public void BuyCoin15000(){
		
		if(MyGooglePurchaseManager.isInited){
			
			MyGooglePurchaseManager.purchase("coin_5000b");
			
		}else{
			AndroidMessage.Create("Ups sorry.. ","Something wrong with the connection, please try again later, tx");
		}
		
	}
	
	
	
	public void BuyCoin25000(){
		
		if(MyGooglePurchaseManager.isInited){
			
			MyGooglePurchaseManager.purchase("coin_10000");
			
		}else{
			AndroidMessage.Create("Ups sorry.. ","Something wrong with the connection, please try again later, tx");
		}
		
	}

}
