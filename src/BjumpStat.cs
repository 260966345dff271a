/*
 * Jump target: the first myBajaiTag entry turns lingMat green, plays a particle burst and adds one
 * to BjaiJump.jmlHit; the hit flag blocks any later count.
 */
using UnityEngine;
[System.Serializable]
public class BjumpStat : MonoBehaviour {
	public GameObject partc;
	public bool hit;
	public GameObject lingMat;
	public Material matGren;
		
	
	public void  OnTriggerEnter ( Collider collision ){
		if (collision.gameObject.tag == "myBajaiTag" && hit==false ){
		
		lingMat.renderer.material = matGren;
		
			GameObject parx =  (GameObject)Instantiate (partc, transform.position, transform.rotation);
			parx.particleEmitter.emit = true;
			Destroy(parx, 2);
		
		BjaiJump.jmlHit++;
		hit = true;
	}
	}
}
