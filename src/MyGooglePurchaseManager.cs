using UnityEngine;

public class MyGooglePurchaseManager {
	
	// True once the store's billing is connected.
	public static bool isInited;
	
	public static void init () {
		isInited = StoreBilling.Connect();
	}
	
	// Asks billing for the pack; a paid pack sets the flag that rewardInfo.cekbuyCOIN credits.
	public static void purchase (string sku) {
		
		if(!StoreBilling.Purchase(sku)) return;
		
		if(sku == "coin_2500") PlayerPrefs.SetInt("bcoin10rb", 1);
		if(sku == "coin_5000b") PlayerPrefs.SetInt("bcoin15rb", 1);
		if(sku == "coin_10000") PlayerPrefs.SetInt("bcoin25rb", 1);
	}
}
