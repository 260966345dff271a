/*
 * Turns on the distance display when the vehicle enters this trigger.
 */
using UnityEngine;

public class skiJumpObj1 : MonoBehaviour {

public virtual void OnTriggerEnter(Collider collision){
 
 if(collision.gameObject.tag == "myBajaiTag"){
 skiJump.hitJarak = true;
 }
 
}

}
