/*
 * On Player contact, adds gemValue to the shared current score, spawns coinEffect and plays
 * gemSound at volume scale 2, removing only the effect about 3.5 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GemPickupScroll : MonoBehaviour
{
    public Transform coinEffect;
    public int gemValue = 333;
    public AudioClip gemSound;
    public bool wasCollected;
    
    public virtual void Awake()
    {
    }
    
    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player" && !wasCollected)
        {
            ScoreCurrentScore.currentScore += gemValue;
            var value2 = Instantiate(coinEffect, transform.position, transform.rotation);
            GetComponent<AudioSource>().PlayOneShot(gemSound, 2f);
            // The object is neither hidden nor destroyed here.
            wasCollected = true;
            yield return new WaitForSeconds(2.5f);
            Destroy(value2.gameObject, 1);
        }
    }
}
