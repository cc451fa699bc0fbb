/*
 * On Player contact, adds gemValue to the shared current score, spawns coinEffect, plays gemSound
 * at volume scale 2 and hides the renderer; the effect is destroyed about 3.5 s after.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GemPickupTutorial : MonoBehaviour
{
    public Transform coinEffect;
    public int gemValue = 333;
    public AudioClip gemSound;
    public bool wasCollected;
    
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
            GetComponent<AudioSource>().PlayOneShot(gemSound, 2f);
            wasCollected = true;
            GetComponent<Renderer>().enabled = false;
            yield return new WaitForSeconds(2.5f);
            // Only the renderer was turned off; the gem object itself stays in the scene.
            Destroy(value2.gameObject, 1);
        }
    }
}
