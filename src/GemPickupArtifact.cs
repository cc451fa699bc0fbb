/*
 * On Player contact, adds gemValue to the shared current score, spawns coinEffect, plays gemSound
 * at full volume and hides the object; 2.5 s later destroys it and, a second after, the effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GemPickupArtifact : MonoBehaviour
{
    public Transform coinEffect;
    public int gemValue = 333;
    public AudioClip gemSound;
    public bool wasCollected;
    
    /// <summary>
    /// Destroys the object on wake if it was saved as already collected.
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
            GetComponent<AudioSource>().PlayOneShot(gemSound);
            wasCollected = true;
            GetComponent<Renderer>().enabled = false;
            yield return new WaitForSeconds(2.5f);
            Destroy(gameObject);
            Destroy(value2.gameObject, 1);
        }
    }
}
