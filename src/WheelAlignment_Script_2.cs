/*
 * Places and spins a wheel's visible model to follow its WheelCollider every frame, and drops a
 * short-lived skid effect where the tyre slides sideways. The position comes from a downward
 * raycast, and the rotation from the collider's steer angle plus an accumulated spin.
 */
using UnityEngine;

/// <summary>
/// Модуль колес. Синхронизирует положения визуальных моделей колес со значениями WheelCollider каждого колеса.
/// </summary>
[System.Serializable]
public class WheelAlignment_Script_2 : MonoBehaviour {
    public WheelCollider CorrespondingCollider;
    public GameObject SlipPrefab; //ссылка на префаб со следом от колеса
 
    private float RotationValue = 0.0f;
 
    public void Update ()
    {
        RaycastHit hit_WH2 = new RaycastHit();
 
        Vector3 ColliderCenterPoint_WH2 = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
 
        // The ray spans the full suspension travel plus the tyre radius, so a hit means the tyre
        // touches ground; the model then sits one radius above the contact point.
        if ( Physics.Raycast (ColliderCenterPoint_WH2, -CorrespondingCollider.transform.up, out hit_WH2, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius) ) 
        {
            transform.position = hit_WH2.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
        }
        else 
        {
            transform.position = ColliderCenterPoint_WH2 - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance);
        }
        transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler (RotationValue, CorrespondingCollider.steerAngle, 0);
        // rpm times 6 gives degrees per second; at 100 rpm and a 0.02 s frame the spin grows by 12
        // degrees.
        RotationValue += CorrespondingCollider.rpm * (360 / 60) * Time.deltaTime;
        WheelHit GroundHit_WH2;
        CorrespondingCollider.GetGroundHit(out GroundHit_WH2);
        // Only sideways slip above 0.5 in either direction spawns a skid effect, and each effect
        // is removed after 5 seconds.
        if(Mathf.Abs(GroundHit_WH2.sidewaysSlip) > 0.5f)
        {
            if(SlipPrefab)
            {
                GameObject skidParticle = null;
                skidParticle = (GameObject)Instantiate(SlipPrefab, GroundHit_WH2.point, Quaternion.identity);
                Destroy(skidParticle, 5);
            }
        }
    }
}
