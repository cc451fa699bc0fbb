/*
 * Sways the object around its start position on both axes with one shared sine wave, so it shifts
 * diagonally by up to 1/15 unit.
 */
using UnityEngine;

[System.Serializable]
public class FoliageRustle : MonoBehaviour
{
    float yPosition;
float xPosition;
    public virtual void Start()
    {
        yPosition = transform.position.y;
        xPosition = transform.position.x;
    }
    
    public virtual void Update()
    {
        // Motion runs only at normal time scale, so it stops while time is paused or slowed.
        if (Time.timeScale == 1)
        {
            float value1 = yPosition + Mathf.Sin(Time.time * 5) / 15;
            Vector3 v6 = transform.position;
            v6.y = value1;
            transform.position = v6;
            float value2 = xPosition + Mathf.Sin(Time.time * 5) / 15;
            Vector3 v7 = transform.position;
            v7.x = value2;
            transform.position = v7;
        }
    
    }
}
