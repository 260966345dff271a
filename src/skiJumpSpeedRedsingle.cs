/*
 * Acts as a boost pad: sets the vehicle's velocity to 60 along the forward direction of
 * BodyArahBajai, shows two red line objects for five seconds, and spawns a particle burst.
 */
using UnityEngine;
using System.Collections;

public class skiJumpSpeedRedsingle : MonoBehaviour {

public Rigidbody bajai;
public GameObject partc;
public GameObject drawLn1red;
public GameObject drawLn2red;

public virtual void OnTriggerEnter(Collider collision){

 if(collision.gameObject.tag == "myBajaiTag"){
 Transform dirBajai = GameObject.Find("BodyArahBajai").transform;

  bajai.velocity = dirBajai.TransformDirection(Vector3.forward * 60);
 	drawLn1red.SetActive(true);
 	drawLn2red.SetActive(true);
GameObject partpush = (GameObject)Instantiate(partc, transform.position, transform.rotation);
	partpush.particleEmitter.emit = true;
	Destroy( partpush, 2.0f );
	// Stopping earlier coroutines means only the latest hit decides when the lines hide.
	StopAllCoroutines();
	StartCoroutine(stopLine());

 }

}


public virtual IEnumerator stopLine() {
yield return new WaitForSeconds(5);
drawLn1red.SetActive(false);
drawLn2red.SetActive(false);


}

}
