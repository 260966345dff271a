/*
 * Boost pad: when the myBajaiTag collider enters, sets the bajai rigidbody's velocity to 45 along
 * BodyArahBajai's forward axis, shows two trail lines and plays a two-second particle burst.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class BjumpSpeed : MonoBehaviour {
	public  GameObject partc;
	public  GameObject drawLine1;
	public  GameObject drawLine2;
	public  Rigidbody bajai;
	
	
	public  void  OnTriggerEnter ( Collider collision   ){
	if (collision.gameObject.tag == "myBajaiTag"){
	Transform BodyarahBajai = GameObject.Find("BodyArahBajai").transform;

	// Replaces rather than adds to the velocity, so exit speed is 45 regardless of entry speed.
	bajai.velocity = BodyarahBajai.TransformDirection(Vector3.forward * 45);
	drawLine1.SetActive(true);
	drawLine2.SetActive(true);
	GameObject parx =  (GameObject)Instantiate (partc, transform.position, transform.rotation);
	parx.particleEmitter.emit = true;
	Destroy(parx, 2);
	// Trail lines stay visible for five seconds after the latest boost, then are hidden again.
	StopAllCoroutines();
	StartCoroutine(stopLine());
	}
		
	
	}
	
	public  IEnumerator  stopLine (){
	yield return new WaitForSeconds (5);
	drawLine1.SetActive(false);
	drawLine2.SetActive(false);
	}
}
