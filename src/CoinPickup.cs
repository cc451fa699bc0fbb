/*
 * When a collider tagged Player enters, adds coinValue (111 by default) to the shared score,
 * spawns the coin effect, plays the clip at 0.75 volume and hides the mesh and its collider, so that
 * it is collected once.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CoinPickup : MonoBehaviour {
	public Transform coinEffect;
	public int coinValue;
	public AudioClip coinSound;

	public CoinPickup() {
		this.coinValue = 111;
	}

	public virtual IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "Player") {
			ScoreCurrentScore.currentScore = ScoreCurrentScore.currentScore + this.coinValue;
			var effect = (Transform)UnityEngine.Object.Instantiate (this.coinEffect, this.transform.position, this.transform.rotation);
			this.GetComponent<AudioSource> ().PlayOneShot (this.coinSound, 0.75f);
			this.GetComponent<Renderer> ().enabled = false;
			this.GetComponent<Collider> ().enabled = false;
			// Keeps the object and its AudioSource alive 0.3 s before removing it; the effect then
			// lasts one more second.
			yield return new WaitForSeconds (0.3f);
			UnityEngine.Object.Destroy (this.gameObject);
			UnityEngine.Object.Destroy (effect.gameObject, 1f);
		}
	}

	public virtual void Main() {
	}
}
