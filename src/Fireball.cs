/*
 * Drives the Rigidbody's horizontal velocity every frame, so the fireball keeps moving toward
 * negative x at a fixed speed whatever other forces do.
 */
using UnityEngine;

[System.Serializable]
public class Fireball : MonoBehaviour
{
    public virtual void Start()
    {
        
    }
    
    public virtual void Update()
    {
        float value0 = GetComponent<Rigidbody>().velocity.x + .85f;
        Vector3 v4 = GetComponent<Rigidbody>().velocity;
        v4.x = value0;
        GetComponent<Rigidbody>().velocity = v4;
        if (!( GetComponent<Rigidbody>().velocity.x >= -7 )) {
            float value1 = (-7);
            Vector3 v5 = GetComponent<Rigidbody>().velocity;
            v5.x = value1;
            GetComponent<Rigidbody>().velocity = v5;
        }
        // The first clamp leaves x at least -7, which is above -7.05, so this branch runs each
        // frame and x ends at -7.05.
        if (!( GetComponent<Rigidbody>().velocity.x <= -7.05f )) {
            float value2 = -7.05f;
            Vector3 v6 = GetComponent<Rigidbody>().velocity;
            v6.x = value2;
            GetComponent<Rigidbody>().velocity = v6;
        }
        
    
    }
}
