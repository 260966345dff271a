/*
 * Makes a coin pop and pay out when the object tagged myBajaiTag enters its trigger. While the
 * magnet power-up flag is 1, it also pulls the coin's rigidbody toward the object named
 * BajaiFINAL01_pref. Entry starts popCoin once, which after a short delay swaps the coin for
 * effects and adds to the coin counters.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class coin_pop : MonoBehaviour {
    public GameObject partcPickup; //pickup effet
    public GameObject partcPopScoreBig; //ekstra pop

    public bool inside;
    bool popping;
    public Transform magnet;
    public float radius;
    public float force;

    public string lvlaktif;
    public int stMagnet;

    public void Start() {
        magnet = GameObject.Find("BajaiFINAL01_pref").transform;
        inside = false;
        lvlaktif = PlayerPrefs.GetString("LvAktif");
    }

   public void OnTriggerEnter(Collider other) {
        if(other.gameObject.tag == "myBajaiTag") {
            inside = true;
            // The pop follows the first entry only; leaving the trigger during the delay does
            // not stop it.
            if(!popping) StartCoroutine(popCoin());
            popping = true;
        }
    }

    public void OnTriggerExit(Collider other) {
        if(other.gameObject.tag == "myBajaiTag") {
            inside = false;
        }
    }

    public void FixedUpdate(){
		// Read every physics step, so a change to the power-up flag made elsewhere takes effect at
		// once.
		stMagnet = InitialScript.stmagnet;
		
        if(inside && stMagnet == 1) {
            Vector3 position = magnet.position - transform.position;
            // The pull scales down linearly with distance: with radius 5, a coin 2 units away gets
            // 0.6 of force times its offset, and one at the radius gets none.
            float power = (radius - position.magnitude) / radius;
            rigidbody.AddForce(force * position * power);
        }
		
    }

    public IEnumerator popCoin() {
        yield return new WaitForSeconds(0.1f);//when coin penetral to my car. they will popping

        GameObject explosionClone = (GameObject)Instantiate(partcPickup, transform.position, transform.rotation);
        explosionClone.GetComponent("Detonator");
        Destroy(gameObject);
        GameObject partPopScore = (GameObject) Instantiate(partcPopScoreBig, transform.position, transform.rotation);
        partPopScore.particleEmitter.emit = true;
        Destroy(partPopScore, 2.0f);
        InitialScript.mycoinTMP += 5;
        InitialScript.mycoin += 5;
		PlayerPrefs.SetInt("acv2", 	1);
		PlayerPrefs.SetInt("acv3", 1);
		// Only the coin-collecting levels count the pickup toward CoinCount.coinHit.
		if(lvlaktif == "1coin" || lvlaktif == "2coin" || lvlaktif == "3coin") CoinCount.coinHit++;
    }
}
