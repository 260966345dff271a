/*
 * Pulls a coin's rigidbody toward the object named BodyCollider while an object tagged
 * BodyCollider is inside the coin's trigger, with the force falling linearly to zero at radius.
 */
using UnityEngine;

[System.Serializable]
public class magnetCoin : MonoBehaviour {
    public bool inside;
    public Transform magnet;
    public float radius = 5.0f;
    public float force = 100.0f;

    public void Start() {
        magnet = GameObject.Find("BodyCollider").transform;
        inside = false;
    }

    public void OnTriggerEnter(Collider other) {
        if(other.gameObject.tag == "BodyCollider") {
            inside = true;
        }
    }

    public void OnTriggerExit(Collider other) {
        if(other.gameObject.tag == "BodyCollider") {
            inside = false;
        }
    }

    public void Update(){
        if(inside) {
            Vector3 position = magnet.position - transform.position;
            // With the defaults, a coin 2 units away gets factor 0.6, so the applied force is 60
            // times its offset vector.
            float power = (radius - position.magnitude)/radius;
            rigidbody.AddForce(force * position * power);
        }
    }
}
