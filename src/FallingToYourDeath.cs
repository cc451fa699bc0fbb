/*
 * Plays FallSound once on this object's AudioSource when a collider tagged Player is reported.
 */
using UnityEngine;

[System.Serializable]
public class FallingToYourDeath : MonoBehaviour
{
    public AudioClip FallSound;

    public virtual void OnTriggerEnter(Collider info)
    {
       if (info.tag == "Player")
       GetComponent<AudioSource>().PlayOneShot(FallSound);
    }
}
