/*
 * Sets static cp1 when a myBajaiTag collider enters; CekPoin_stat reads and clears it.
 */
using UnityEngine;
[System.Serializable]
public class CekPoin1 : MonoBehaviour {
		public string lvlaktif;
		static public bool cp1;
	

		public void  Start (){
		cp1 = false;
		}
	public void  OnTriggerEnter ( Collider hit   ){
	if (hit.gameObject.tag=="myBajaiTag"){
			cp1 = true;
		}
	}
	
}
