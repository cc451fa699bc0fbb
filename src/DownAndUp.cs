/*
 * Bobs the object's local height on a sine wave, from its start height up to maxUpAndDown above
 * it.
 */
using UnityEngine;

[System.Serializable]
public class DownAndUp : MonoBehaviour
{
    public float maxUpAndDown = 1;
    public float speed = 50f;

    protected float angle = 90f;
    protected float toDegrees = 0.017453292f;
    protected float startHeight;

    public virtual void Start() 
    {
        startHeight = transform.localPosition.y;
    }
     
    public virtual void FixedUpdate() 
    {
        angle += speed * Time.deltaTime;
         // Wrapping keeps angle in -90..270; starting at 90 puts the object near the top on the
         // first step.
         if ( angle > 270 ) angle -= 360;
         float newHeight = startHeight + maxUpAndDown * (( 1 + Mathf.Sin( angle*toDegrees))/2) ;
        Vector3 v = transform.localPosition; v.y = newHeight ; transform.localPosition = v;
    }
}
