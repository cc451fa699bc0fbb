/*
 * Requests a 300 frames-per-second target from Unity when the scene starts.
 */
using UnityEngine;

[System.Serializable]
public class Framerate : MonoBehaviour
{
    public virtual void Start()
    {
        Application.targetFrameRate = 300;

    
    }
}
