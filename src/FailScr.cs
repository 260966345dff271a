/*
 * Sets InitialScript.stFail on collision with myBajaiTag, banDpanTag or banBlkTag objects;
 * BjaiJump.Start clears it.
 */
using UnityEngine;
[System.Serializable]
public class FailScr : MonoBehaviour {

	
	public void  OnCollisionEnter ( Collision hit  ){
		if(hit.gameObject.tag == "myBajaiTag" || hit.gameObject.tag == "banDpanTag" || hit.gameObject.tag == "banBlkTag")InitialScript.stFail = true;
	}
	
		
}
