/*
 * Handles an AI bullet hit. Striking the object named BajaiFINAL01_pref spawns a one-second
 * particle pop and lowers BensinBajai.statGas by 5. A spark is then placed at the first contact
 * and the bullet is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class Gun1BulletHit_AI : MonoBehaviour
{
	//particel spark
	public GameObject BuletSpark;
	public GameObject popGasmin;
	
	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "BajaiFINAL01_pref")
		{
		    GameObject popinst = (GameObject)Instantiate(this.popGasmin, this.transform.position, this.transform.rotation);
            popinst.particleEmitter.emit = true;
            Destroy(popinst, 1);
            
            BensinBajai.statGas -= 5;
		}
		
		ContactPoint contact = collision.contacts[0];
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contact.normal);
		Vector3 position = contact.point;
		Instantiate(this.BuletSpark, position, rotation);
		Destroy(this.gameObject);
	}
}
