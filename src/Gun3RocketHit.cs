/*
 * Handles a rocket impact. RocktEffect first messages every rigidbody within radius of the rocket,
 * and enemy or AI tagged targets then get a one-second pop. An explosion is then spawned at the
 * first contact point, oriented along the surface normal, and the rocket is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class Gun3RocketHit : MonoBehaviour
{
	public GameObject rocketExplode;
	public float radius = 10.0f;
    public GameObject PopMinEnemy;
	
	public virtual void OnCollisionEnter(Collision collision)
	{
		RocktEffect();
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
		Instantiate(this.rocketExplode, position, rotation);
		Destroy(this.gameObject);
	}
	
	public virtual void RocktEffect()
	{
		Vector3 explosionPos = transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders)
		{
			if (!hit) continue;
			// Objects without a RocktDamageBox method are skipped without error.
			if (hit.rigidbody) hit.gameObject.SendMessage ("RocktDamageBox", SendMessageOptions.DontRequireReceiver);
		}
	}
}
