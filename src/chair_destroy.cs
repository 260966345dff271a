/*
 * Gives a destructible chair 15 health, which shrinks when tagged projectiles hit it or when
 * RocktDamageBox is called. At zero the chair is replaced by an explosion and a score pop, and
 * coins are awarded. Each of the four damage paths repeats the same break sequence: spawn
 * expodeBox, destroy the chair, spawn pop5 for one second, add 5 to both InitialScript coin
 * counters, and set the PlayerPrefs flags acv4 and acv5 to 1.
 */
using UnityEngine;
using System;

[System.Serializable]
public class chair_destroy : MonoBehaviour {
    public GameObject expodeBox;	/***	ScenceGameObjectBaru         ***/
    public GameObject pop5;

    public int healthChair = 15;

    public void OnCollisionEnter (Collision hit) {
        // A chair already at zero waits only for its Destroy at the frame's end: no second reward.
        if (healthChair <= 0) return;
        if (hit.gameObject.tag == "bulletTag") {
            // A bullet takes 3, so from 15 the fifth bullet brings health to exactly 0 and breaks
            // the chair.
            healthChair -= 3;
            if (healthChair <= 0)
            {
                GameObject explosionClone = (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
                explosionClone.GetComponent("Detonator");
                // Unity removes the object only at the end of the frame, so transform.position on
                // the following lines still reads the chair's place.
                Destroy(gameObject);
                GameObject partPopScore = (GameObject) Instantiate(pop5, transform.position, transform.rotation);
                partPopScore.particleEmitter.emit = true;
                Destroy(partPopScore, 1f);
				InitialScript.mycoin += 5;
				InitialScript.mycoinTMP += 5;
				PlayerPrefs.SetInt("acv4", 	1);
				PlayerPrefs.SetInt("acv5", 1);
            }
        }

        if (hit.gameObject.tag == "leserTag") {
            // One laser hit removes the full 15 starting health.
            healthChair -= 15;
            if (healthChair <= 0) {
                GameObject explosionClone = (GameObject) Instantiate(expodeBox, transform.position, transform.rotation);
                explosionClone.GetComponent("Detonator");
                Destroy (gameObject);
                GameObject partPopScore = (GameObject) Instantiate(pop5, transform.position, transform.rotation);
                partPopScore.particleEmitter.emit = true;
                Destroy(partPopScore, 1f);
				InitialScript.mycoin += 5;
				InitialScript.mycoinTMP += 5;
				PlayerPrefs.SetInt("acv4", 	1);
				PlayerPrefs.SetInt("acv5", 1);
            }
        }

        if (hit.gameObject.tag == "rocketTag") {
            // A rocket hit takes 20, more than the starting health, so it breaks the chair at
            // once.
            healthChair -= 20;
            if (healthChair <= 0) {
                GameObject explosionClone = (GameObject) Instantiate(expodeBox, transform.position, transform.rotation);
                explosionClone.GetComponent("Detonator");
                Destroy(gameObject);
                GameObject partPopScore = (GameObject) Instantiate(pop5,transform.position,transform.rotation);
                partPopScore.particleEmitter.emit = true;
                Destroy(partPopScore, 1f);
				InitialScript.mycoin += 5;
				InitialScript.mycoinTMP += 5;
				PlayerPrefs.SetInt("acv4", 	1);
				PlayerPrefs.SetInt("acv5", 1);
            }
        }
    }

    /// <summary>
    /// Rocket damage applied by a direct call rather than a collision, 10 per call: from 15 the
    /// second call leaves -5 and breaks the chair, and the early return keeps any later call from
    /// rewarding again.
    /// </summary>
    public void RocktDamageBox() {
        if (healthChair <= 0) return;
        healthChair -= 10;
        if (healthChair <= 0) {
            GameObject explosionClone = (GameObject)Instantiate(expodeBox, transform.position, transform.rotation);
            explosionClone.GetComponent("Detonator");
            Destroy(gameObject);
            GameObject partPopScore = (GameObject) Instantiate(pop5,transform.position,transform.rotation);
            partPopScore.particleEmitter.emit = true;
            Destroy(partPopScore, 1f);
			InitialScript.mycoin += 5;
			InitialScript.mycoinTMP += 5;
			PlayerPrefs.SetInt("acv4", 	1);
			PlayerPrefs.SetInt("acv5", 1);
        }
    }
}
