/*
 * Turns this object to face the object tagged myBajaiTag while it is within range, and fires on a
 * repeating timer once that target lies in front of it. The mode string records whether the timer
 * is running, so Attact and Disengage start or cancel it only when the state changes. Each shot
 * plays sounds, raises the light, and spawns short-lived bodies and a muzzle effect.
 */
using UnityEngine;
using System;
[Serializable]
public class AIwpon1lookShoot : UnityEngine.MonoBehaviour
{
    public Rigidbody gun1bulet;
    public Rigidbody gun1slong;
    public GameObject sounFire1;
    public GameObject sounSlng1;
    public Light lampFire;
    public GameObject partFire;
    
    public Transform targetPlayer;
    public float delay = 0;
    public float weaponSpeed = 0;

    public float range = 40.0f;

    public string mode = "idle";



    public virtual void Awake()
    {
        // Looked up once. Update disengages whenever this reference is missing.
        targetPlayer = GameObject.FindWithTag("myBajaiTag").transform;
    }

    public virtual void Update()
    {

        if (targetPlayer && CanAttactTargetPlayer())
        {
            Quaternion targetRot = Quaternion.LookRotation(targetPlayer.transform.position - transform.position, Vector3.up);
            // Slerp clamps its factor to 1. At 0.016 s per frame, 0.016 × 1000 gives 16, which is
            // clamped to 1, so the turn completes within that frame.
            transform.rotation = Quaternion.Slerp(transform.rotation, targetRot, Time.deltaTime * 1000 / 1);

            Vector3 aiForward = transform.forward;
            Vector3 targetDir = targetPlayer.transform.position - transform.position;
            float angle = Vector3.Angle(targetDir, aiForward);

            // An angle under 90 degrees means the target is in the front half. Outside that half
            // nothing changes, and an already running timer keeps firing.
            if (angle < 90)
                Attact();

        }
        else
            Disengage();
    }

    public virtual bool CanAttactTargetPlayer()
    {
        return Vector3.Distance(transform.position, targetPlayer.position) <= range;
    }
    public virtual void Attact()
    {
        if (mode != "attack")
        {
            // The first shot comes after 0.5 s, then one every 2.5 s. The mode check stops
            // per-frame calls from stacking extra repeats.
            InvokeRepeating("enemyShoot", 0.5f, 2.5f);
            mode = "attack";
        }
    }

    public virtual void Disengage()
    {
        if (mode != "idle")
        {
            // Without a name, CancelInvoke stops every pending invoke on this behaviour.
            CancelInvoke();
            mode = "idle";
        }
    }

    public virtual void enemyShoot()
    {
        sounFire1.audio.Play();
        sounSlng1.audio.Play();
        lampFire.intensity = 3;
        // Spawn points are found by global name on every shot.
        Transform bulet1 = GameObject.Find("AIGun1barel1").transform;
        Transform slsong1 = GameObject.Find("AIGun1slsong").transform;
        Transform fire1 = GameObject.Find("AIGun1Fire").transform;


        Rigidbody bul1;
        Rigidbody slong1;
        GameObject partFir1 ;

            bul1 = (Rigidbody)UnityEngine.Object.Instantiate(gun1bulet, bulet1.position, bulet1.rotation);
            // At 160 units/s for 0.8 s, the bullet covers about 128 units, well past the 40-unit
            // range.
            bul1.velocity = bulet1.TransformDirection(Vector3.forward * 160);
            UnityEngine.Object.Destroy(bul1.gameObject, 0.8f);
          
            slong1 = (Rigidbody)UnityEngine.Object.Instantiate(gun1slong, slsong1.position, slsong1.rotation);
            slong1.velocity = slsong1.TransformDirection(Vector3.forward * 10);
            UnityEngine.Object.Destroy(slong1.gameObject, 1);
            partFir1 = (GameObject)UnityEngine.Object.Instantiate(partFire, fire1.position, fire1.rotation);
            partFir1.particleEmitter.emit = true;
            UnityEngine.Object.Destroy(partFir1.gameObject, 0.1f);

            
        
    }
}
