/*
 * A delivered gas can that is lost when it hits one of the listed ground or scenery objects by
 * name: it lowers CoinCount.AngkaAwal by one, spawns an explosion and destroys itself.
 */
using UnityEngine;
[System.Serializable]
public class DeliveryGasDestroy : MonoBehaviour {
	public GameObject expodeGasPop;
	bool lost;


public void  OnCollisionEnter (Collision hit ){
		// A can already lost waits only for its Destroy at the frame's end: it counts once.
		if(lost) return;
		
		// Matching is by exact object name, so a renamed or new ground object does not count as a
		// loss.
		if(hit.gameObject.name == "streetMain1" ||
		hit.gameObject.name == "Terrain1a" || hit.gameObject.name == "parkLot" ||
		hit.gameObject.name == "groundPasir" || hit.gameObject.name == "stg2_ground_rv1" ||
		hit.gameObject.name == "st2_JalanStg2" || hit.gameObject.name == "st2_ParkSite1" ||
		hit.gameObject.name == "st2_pilar" || hit.gameObject.name == "st2_pombensin_rev" ||
		hit.gameObject.name == "st2_rock15" || hit.gameObject.name == "CubeHelp1" ||
		hit.gameObject.name == "st3_gnng" || hit.gameObject.name == "st3_park" ||
		hit.gameObject.name == "st3_pombensin_rev" ||   hit.gameObject.name == "st3_streetstg3" ){
		 CoinCount.AngkaAwal--;
		 lost = true;
		
		GameObject expp =  (GameObject)Instantiate(expodeGasPop, transform.position, transform.rotation);
		expp.GetComponent("Detonator");
		Destroy(gameObject);
		
		}

	}
}
