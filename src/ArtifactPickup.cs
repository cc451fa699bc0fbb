/*
 * When a collider tagged Player enters, adds artifactValue to the shared
 * ScoreCurrentScore.currentScore, spawns the pickup effect, plays both clips and hides the mesh
 * and its collider, so that it is collected once.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ArtifactPickup : MonoBehaviour {
	public Transform coinEffect;
	public int artifactValue;
	public AudioClip artifactSound;
	public AudioClip artifactSound2;

	public ArtifactPickup() {
		this.artifactValue = 10;
	}

	public virtual IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "Player") {
			ScoreCurrentScore.currentScore = ScoreCurrentScore.currentScore + this.artifactValue;
			var effect = (Transform)UnityEngine.Object.Instantiate (this.coinEffect, this.transform.position, this.transform.rotation);
			this.GetComponent<AudioSource> ().PlayOneShot (this.artifactSound);
			this.GetComponent<AudioSource> ().PlayOneShot (this.artifactSound2);
			this.GetComponent<Renderer> ().enabled = false;
			this.GetComponent<Collider> ().enabled = false;
			// The AudioSource belongs to this object, so the object is kept alive 2.2 s to let the
			// clips play; after that the effect gets its own 1 s removal timer.
			yield return new WaitForSeconds (2.2f);
			UnityEngine.Object.Destroy (this.gameObject);
			UnityEngine.Object.Destroy (effect.gameObject, 1f);
		}
	}

	public virtual void Main() {
	}
}
