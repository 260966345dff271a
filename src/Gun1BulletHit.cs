/*
 * Handles a bullet striking something. Targets tagged enemyTag or AI get a particle pop at the
 * bullet's position, removed after one second. A spark is then placed at the first contact point
 * and the bullet is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class Gun1BulletHit : MonoBehaviour
{
	public GameObject BuletSpark;
	public GameObject PopMinEnemy;
	
	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "enemyTag" || collision.gameObject.tag == "AI")
		{    
		    GameObject Inst_EnemePop;
		    Inst_EnemePop = (GameObject)Instantiate(this.PopMinEnemy, this.transform.position, this.transform.rotation);
            Inst_EnemePop.particleEmitter.emit = true;
            Destroy(Inst_EnemePop, 1);
		}
		ContactPoint contact = collision.contacts[0];
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contact.normal);
		Vector3 position = contact.point;
		Instantiate(this.BuletSpark, position, rotation);
		Destroy(this.gameObject);
	}
}
