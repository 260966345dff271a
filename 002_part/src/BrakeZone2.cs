using UnityEngine;
using System;
[Serializable]
public class BrakeZone2 : UnityEngine.MonoBehaviour
{

    public GameObject AICar;
    public float brakingPower = 20;
    public float enginePower = 20;

    public virtual void Start()
    {
        AICar = GameObject.FindGameObjectWithTag("AI");
    }

    /// <summary>
    /// Any collider entering applies these values to the AI-tagged car.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        AICar.GetComponent<AICar_Script>().BrakePower = brakingPower;
        AICar.GetComponent<AICar_Script>().EngineTorque = enginePower;
    }

    public virtual void OnTriggerExit(Collider other)
    {
        AICar.GetComponent<AICar_Script>().BrakePower = 0;
        // Lerp runs once here: at a 0.02 s step the torque becomes 20 + 580 × 0.02 = 31.6.
        AICar.GetComponent<AICar_Script>().EngineTorque = Mathf.Lerp(enginePower, 600, Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
