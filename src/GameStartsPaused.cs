/*
 * Sets time scale to zero at start, then sets it back to one after a short wait in real time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameStartsPaused : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        Time.timeScale = 0f;
        yield return new WaitForSecondsRealtime(.0001f);
        Time.timeScale = 1f;
    }
    
    public virtual void Update()
    {
        
    
    }
}
