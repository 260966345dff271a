/*
 * While a collider enters this trigger, the car tagged AI gets the zone's brake and engine values.
 * Any exit clears its brake.
 */
using UnityEngine;
using System;
[Serializable]
public class BrakeZone : UnityEngine.MonoBehaviour
{

    public GameObject AICar;
    public float brakingPower = 20;
    public float enginePower = 20;

    public virtual void Start()
    {
        // Only the one object returned for the AI tag is changed.
        AICar = GameObject.FindGameObjectWithTag("AI");

    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // Any collider entering triggers this, not only the AI car.
        AICar.GetComponent<AICar_Script>().BrakePower = brakingPower;
        AICar.GetComponent<AICar_Script>().EngineTorque = enginePower;
    }

    public virtual void OnTriggerExit(Collider other)
    {
        AICar.GetComponent<AICar_Script>().BrakePower = 0;
        // Full engine torque (600) comes back as the car leaves the zone.
        AICar.GetComponent<AICar_Script>().EngineTorque = 600;

    }
}
