/*
 * Plays two finish clips on this object's AudioSource when the Player enters, the first at volume
 * scale 2.
 */
using UnityEngine;

[System.Serializable]
public class LevelFinish : MonoBehaviour {

	public AudioClip finishSound;
	public AudioClip finishSound2;

	void OnTriggerEnter(Collider info) {
	if(info.tag == "Player") {
		GetComponent<AudioSource>().PlayOneShot(finishSound, 2.0F);
		GetComponent<AudioSource>().PlayOneShot(finishSound2);
		}
	}
}
