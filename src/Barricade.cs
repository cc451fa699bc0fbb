/*
 * On contact with a collider tagged Player, spawns a break effect and plays three clips, the third
 * at 0.15 volume. It then eases the global Time.timeScale from 0.25 back to 1 in three steps.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Barricade : MonoBehaviour {
	public Transform breakEffect;
	public AudioClip runIntoSound;
	public AudioClip runIntoSound2;
	public AudioClip runIntoSound3;

	public virtual IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "Player") {
			var effect = (Transform)UnityEngine.Object.Instantiate (this.breakEffect, this.transform.position, this.transform.rotation);
			this.GetComponent<AudioSource> ().PlayOneShot (this.runIntoSound);
			this.GetComponent<AudioSource> ().PlayOneShot (this.runIntoSound2);
			this.GetComponent<AudioSource> ().PlayOneShot (this.runIntoSound3, 0.15f);
			Time.timeScale = 0.25f;
			// WaitForSeconds counts scaled time, so multiplying each wait by the current timeScale
			// makes every step last about 0.25 real seconds: 0.0625 at 0.25, 0.125 at 0.5 and
			// 0.1875 at 0.75.
			yield return new WaitForSeconds (0.25f * Time.timeScale);
			Time.timeScale = 0.5f;
			yield return new WaitForSeconds (0.25f * Time.timeScale);
			Time.timeScale = 0.75f;
			yield return new WaitForSeconds (0.25f * Time.timeScale);
			Time.timeScale = 1f;
			UnityEngine.Object.Destroy (effect.gameObject, 1f);
		}
	}

	public virtual void Main() {
	}
}
