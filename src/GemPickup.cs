/*
 * Collectible that, on Player contact, adds gemValue to the shared current score, spawns
 * coinEffect, plays gemSound at 0.3 volume and hides itself, then removes itself and later the
 * effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GemPickup : MonoBehaviour
{
    public Transform coinEffect;
    public int gemValue = 333;
    public AudioClip gemSound;
    public bool wasCollected;
    
    /// <summary>
    /// An object saved with wasCollected already true is removed as soon as it wakes.
    /// </summary>
    public virtual void Awake()
    {
        var value1 = true;
        if (wasCollected == value1)
        Destroy(gameObject);
        
    }
    
    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player" && !wasCollected)
        {
            ScoreCurrentScore.currentScore += gemValue;
            var value2 = Instantiate(coinEffect, transform.position, transform.rotation);
            GetComponent<AudioSource>().PlayOneShot(gemSound, 0.3f);
            wasCollected = true;
            GetComponent<Renderer>().enabled = false;
            yield return new WaitForSeconds(2.5f);
            Destroy(gameObject);
            Destroy(value2.gameObject, 1);
        }
    }
}
