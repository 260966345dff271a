/*
 * Turns a weapon smoothly toward the nearest object tagged AI or enemyTag, chosen by the static
 * swapTargt flag, while that target is within range, which is 85 by default.
 */
using UnityEngine;

public class wpon1lookShoot : MonoBehaviour {
	 public Transform enemyNear;
	 public float range;
	 public static bool swapTargt=true;
	public wpon1lookShoot(){
		range = 85.0f;
	}
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual Transform FindClosestEnemy () {
		// Find all game objects with tag
		 GameObject[] gameObjects = null;
		if(swapTargt)//now(AI)
		gameObjects = GameObject.FindGameObjectsWithTag("AI");
		else if(swapTargt==false)
		gameObjects = GameObject.FindGameObjectsWithTag("enemyTag");

		float distance = Mathf.Infinity;
		Vector3 position = transform.position;
		// If no tagged object exists, the last target is kept.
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
	
	public virtual void Update () {

		FindClosestEnemy();
		if (enemyNear && CanAttactNearEnemy()) {
			
			Vector3 direction = enemyNear.position - transform.position;
        	Quaternion rotation = Quaternion.LookRotation(direction);   
        	// Slerp by deltaTime times 2.5 covers a fraction of the remaining angle each frame,
        	// about 4% at 60 frames per second, so the turn eases in rather than snapping.
        	transform.rotation =  Quaternion.Slerp(transform.rotation,rotation,Time.deltaTime*2.5f);
		}	
	}
	
	public virtual bool CanAttactNearEnemy () {
		// Uses true distance, unlike the squared distance used for picking. enemyNear must not be
		// null here.
		return Vector3.Distance(transform.position,enemyNear.position)  <= range;
	}
	
}
