/*
 * Resists body roll for one axle. Each physics step it compares how far the left and right
 * suspensions are compressed, and pushes up or down at the two wheel positions in proportion to
 * the difference.
 */
using UnityEngine;
using System;
[Serializable]
public class Antiroll_Bar2 : UnityEngine.MonoBehaviour
{
    public WheelCollider WheelL;
    public WheelCollider WheelR;
    public float AntiRoll = 5000.0f;
    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
        WheelHit hit;
        hit = default(WheelHit);
        float travelL = 1;
        float travelR = 1;
        bool groundedL = WheelL.GetGroundHit(out hit);
        if (groundedL)
            travelL = (-WheelL.transform.InverseTransformPoint(hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
        bool groundedR = WheelR.GetGroundHit(out hit);
        if (groundedR)
            travelR = (-WheelR.transform.InverseTransformPoint(hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
        // With travelL 0.2, travelR 0.6 and AntiRoll 5000, the result is -2000. The left point is
        // pushed 2000 along its up and the right point 2000 against its up.
        float antiRollForce = (travelL - travelR) * AntiRoll;
        if (groundedL)
            rigidbody.AddForceAtPosition(WheelL.transform.up * -antiRollForce, WheelL.transform.position);
        if (groundedR)
            rigidbody.AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
    }
}
