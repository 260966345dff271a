using UnityEngine;
[System.Serializable]
public class BensinBajai : MonoBehaviour {
	// The vehicle's gas; an enemy bullet that hits the vehicle takes 5 (Gun1BulletHit_AI).
	static public int statGas;
}
