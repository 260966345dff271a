using UnityEngine;
using System;
[Serializable]
public class AICar_Script : UnityEngine.MonoBehaviour
{
    // Set by the brake zones (BrakeZone, BrakeZone2) as the AI car drives through them.
    public float BrakePower;
    public float EngineTorque;
}
