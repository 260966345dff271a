/*
 * Sets static cp3 when a myBajaiTag collider enters; CekPoin_stat reads and clears it.
 */
using UnityEngine;
[System.Serializable]
public class CekPoin3 : MonoBehaviour {
		public string lvlaktif;
		static public bool cp3;
	

		public void  Start (){
		cp3 = false;
		}
	public void  OnTriggerEnter ( Collider hit   ){
	if (hit.gameObject.tag=="myBajaiTag"){
			cp3 = true;
		}
	}
	
}
