/*
 * Destructible box that loses health per hit by projectile tag: bullets 5, leserTag 15, rockets
 * 30, and RocktDamageBox 15. When health reaches zero it spawns the explosion and pop effects,
 * destroys itself and pays 5 into both InitialScript.mycoin and mycoinTMP while setting
 * PlayerPrefs acv4 and acv5 to 1.
 */
using UnityEngine;
[System.Serializable]
public class Box_destroyz : MonoBehaviour {
	public GameObject expodeBox;
	public GameObject pop15;
	public GameObject popmin5;
	
	/// <summary>
	/// With 30, a box breaks after six bullets, two leserTag hits, one rocket, or for example one
	/// leserTag hit plus three bullets (30-15-5-5-5).
	/// </summary>
	public int healthBox = 30;
	


public void  OnCollisionEnter ( Collision hit  ){
	// A box already at zero waits only for its Destroy at the frame's end: no second reward.
	if(healthBox <= 0) return;
	
	// Collisions with any other tag leave health unchanged.
	if(hit.gameObject.tag == "bulletTag"){
         	healthBox = healthBox - 5;
                  	if(healthBox <= 0){
					GameObject expp =  (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
					expp.GetComponent("Detonator");
					// Destroy is deferred to the end of the frame, so the pop effect below still
					// spawns at this box's position.
					Destroy(gameObject);
					GameObject papp =  (GameObject)Instantiate (pop15, transform.position, transform.rotation);
					papp.particleEmitter.emit = true;
					Destroy(papp, 1);
					InitialScript.mycoin = InitialScript.mycoin + 5;
					InitialScript.mycoinTMP = InitialScript.mycoinTMP + 5;
					// These flags are written on every destroyed box; setting them again changes
					// nothing.
					PlayerPrefs.SetInt("acv4", 1);
					PlayerPrefs.SetInt("acv5", 1);
					
                    }
         }
		else if(hit.gameObject.tag == "leserTag"){
         	healthBox = healthBox - 15;
                  	if(healthBox <= 0){
					var expp =  (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
					expp.GetComponent("Detonator");
					Destroy(gameObject);
					GameObject papp =  (GameObject)Instantiate (pop15, transform.position, transform.rotation);
					papp.particleEmitter.emit = true;
					Destroy(papp, 1);
					InitialScript.mycoin = InitialScript.mycoin + 5;
					InitialScript.mycoinTMP = InitialScript.mycoinTMP + 5;
					PlayerPrefs.SetInt("acv4", 1);
					PlayerPrefs.SetInt("acv5", 1);
                    }
         }
		else if(hit.gameObject.tag == "rocketTag"){
         	healthBox = healthBox - 30;
                  	if(healthBox <= 0){
					GameObject expp =  (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
					expp.GetComponent("Detonator");
					Destroy(gameObject);
					GameObject papp =  (GameObject)Instantiate (pop15, transform.position, transform.rotation);
					papp.particleEmitter.emit = true;
					Destroy(papp, 1);
					InitialScript.mycoin = InitialScript.mycoin + 5;
					InitialScript.mycoinTMP = InitialScript.mycoinTMP + 5;
					PlayerPrefs.SetInt("acv4", 1);
					PlayerPrefs.SetInt("acv5", 1);
                    }
         }
	
	}
	
/// <summary>
/// Damage entry point that needs no collision; same 15 damage and same reward as a leserTag hit.
/// </summary>
public void  RocktDamageBox (){
	if(healthBox <= 0) return;
        	healthBox = healthBox - 15;
                  	if(healthBox <= 0){
					GameObject expp =  (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
					expp.GetComponent("Detonator");
					Destroy(gameObject);
					 GameObject papp =  (GameObject)Instantiate (pop15, transform.position, transform.rotation);
					papp.particleEmitter.emit = true;
					Destroy(papp, 1);
					InitialScript.mycoin = InitialScript.mycoin + 5;
					InitialScript.mycoinTMP = InitialScript.mycoinTMP + 5;
					PlayerPrefs.SetInt("acv4", 1);
					PlayerPrefs.SetInt("acv5", 1);
                    }
         }
	
		
}
