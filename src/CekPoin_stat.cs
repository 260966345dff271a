/*
 * Turns checkpoint triggers into ordered progress: each frame it consumes at most one raised
 * CekPoin flag, greens that post, spawns a particle effect at its marker and sets
 * CoinCount.coinHit to the checkpoint number.
 */
using UnityEngine;
[System.Serializable]
public class CekPoin_stat : MonoBehaviour {
		public string lvlaktif;
		
		public  GameObject cp1obj;
		public Material cp1obj_red;
		public Material cp1obj_gren;
		public  GameObject cp2obj;
		public Material cp2obj_red;
		public Material cp2obj_gren;
		public  GameObject cp3obj;
		public Material cp3obj_red;
		public Material cp3obj_gren;
		public  GameObject cp4obj;
		public Material cp4obj_red;
		public Material cp4obj_gren;
		
		public  GameObject partcCP;
		public Transform plang1;
		public Transform plang2;
		public Transform plang3;
		public Transform plang4;
		public bool tmpCP1;
		public bool tmpCP2;
		public bool tmpCP3;

	public void  Start (){
	tmpCP1 = false;
		tmpCP2 = false;
		tmpCP3 = false;
	}
	
		
	public void  Update (){
	
		// Re-entering checkpoint 1 runs this branch again, spawning another effect and setting
		// coinHit back to 1.
		if(CekPoin1.cp1){
			cp1obj.renderer.material = cp1obj_gren;
			CoinCount.coinHit = 1;
			Instantiate (partcCP, plang1.position, plang1.rotation);
			tmpCP1 = true;
			CekPoin1.cp1 = false;
		}
		else if(CekPoin2.cp2 && tmpCP1){
			cp2obj.renderer.material = cp2obj_gren;
			CoinCount.coinHit = 2;
			Instantiate (partcCP, plang2.position, plang2.rotation);
			tmpCP2 = true;
			CekPoin2.cp2 = false;
		}
		else if(CekPoin3.cp3 && tmpCP1 && tmpCP2){
			cp3obj.renderer.material = cp3obj_gren;
			CoinCount.coinHit = 3;
			Instantiate (partcCP, plang3.position, plang3.rotation);
			tmpCP3 = true;
			CekPoin3.cp3 = false;
		}
		else if(CekPoin4.cp4 && tmpCP1 && tmpCP2 && tmpCP3){
			cp4obj.renderer.material = cp4obj_gren;
			CoinCount.coinHit = 4;
			Instantiate (partcCP, plang4.position, plang4.rotation);
			CekPoin4.cp4 = false;
		}
		
	}
	
}
