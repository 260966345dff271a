/*
 * Spins the object 90 degrees per second about its own y axis, independent of frame rate.
 */
using UnityEngine;

[System.Serializable]
public class coin_rotate : MonoBehaviour {
    public void Update () {
        transform.Rotate(0, -90 * Time.deltaTime, 0);
    }
}
