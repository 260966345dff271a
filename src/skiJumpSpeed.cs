/*
 * Acts as a boost pad: sets the vehicle's velocity to 75 along the forward direction of
 * BodyArahBajai, shows two line objects, and spawns a particle burst that is removed after two
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class skiJumpSpeed : MonoBehaviour {

public Rigidbody bajai;
public GameObject partc;
public GameObject drawLine1;
public GameObject drawLine2;

public virtual void OnTriggerEnter(Collider collision){

 if(collision.gameObject.tag == "myBajaiTag"){
 Transform dirBajai = GameObject.Find("BodyArahBajai").transform;

  bajai.velocity = dirBajai.TransformDirection(Vector3.forward * 75);
 	drawLine1.SetActive(true);
 	drawLine2.SetActive(true);
	GameObject partpush = (GameObject)Instantiate(partc, transform.position, transform.rotation);
	partpush.particleEmitter.emit = true;
	Destroy( partpush, 2.0f );
	// Stopping earlier coroutines restarts the five-second timer, so repeated hits keep the lines
	// visible.
	StopAllCoroutines();
	StartCoroutine(stopLine());
 }

}

public virtual IEnumerator stopLine() {
yield return new WaitForSeconds(5);
drawLine1.SetActive(false);
drawLine2.SetActive(false);
}
}
