/*
 * Steers a rigidbody rocket toward the nearest object tagged AI or enemyTag, with the tag chosen
 * by the shared swapTargt flag. Start waits fuseDelay before caching the rigidbody, and
 * FixedUpdate does nothing until then. After that, each physics step re-picks the nearest target
 * and starts a RocketGo coroutine. That coroutine waits another fuseDelay, sets the forward
 * velocity, and turns the rocket up to turn degrees toward the target. Any collision destroys the
 * rocket.
 */
using UnityEngine;
using System.Collections;

public class rocketGoAway : MonoBehaviour {
	
	public float rocketVelocity=30;
	public float turn=45;
	public static bool swapTargt = true;
	public Rigidbody rocketBody;

    public float fuseDelay;
    public GameObject rocketMod;
    public ParticleSystem smokePrefab;
	 Transform enemyNear;
	
	
	public IEnumerator Start(){
        yield return new WaitForSeconds(fuseDelay);
        rocketBody = transform.rigidbody;
	}
	public virtual Transform FindClosestEnemy () {
		// Find all game objects with tag
		  GameObject[] gameObjects = null;
          if (swapTargt)
              gameObjects = GameObject.FindGameObjectsWithTag("AI");
		else if(swapTargt == false)
              gameObjects = GameObject.FindGameObjectsWithTag("enemyTag");

		// Squared distances are compared, which skips the square root, and starting at infinity
		// means the first object found is taken. If no tagged object exists, enemyNear keeps its
		// earlier value.
		float distance = Mathf.Infinity;
		Vector3 position = transform.position;
		foreach (GameObject go in gameObjects){
			Vector3 diff = (go.transform.position - position);
			float curDistance = diff.sqrMagnitude;
			if (curDistance < distance) {
			enemyNear = go.transform;
			distance = curDistance;
			
			}
		}
		
		return enemyNear;
		
	}
	
	public virtual void FixedUpdate () {
		FindClosestEnemy();
		if (enemyNear == null || rocketBody == null) return;
		StartCoroutine(RocketGo());
		
	}

	public virtual IEnumerator RocketGo (){
        yield return new WaitForSeconds(fuseDelay);
        rocketBody.velocity = transform.forward * rocketVelocity;
        if (enemyNear == null)
            FindClosestEnemy();
        else if (enemyNear != null)
        {
            Quaternion targetRotation = Quaternion.LookRotation(enemyNear.position - transform.position);
            rocketBody.MoveRotation(Quaternion.RotateTowards(transform.rotation, targetRotation, turn));
        }
	}
	
	public virtual void OnCollisionEnter(Collision theCollision) {
        if (theCollision.gameObject.tag == "enemyTag" || theCollision.gameObject.tag == "AI")
            {
            smokePrefab.emissionRate =0;
			Destroy(rocketMod.gameObject);
			
			Destroy(gameObject);
		}
		else
		{
			Destroy(gameObject);
			
		}
		
	}
}
