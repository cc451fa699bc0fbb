/*
 * On contact with a collider tagged Player, spawns the startled effect, plays the bird clip and
 * hides the renderer. After 0.3 s the effect gets a 3 s removal timer, while this object stays in
 * the scene, only hidden.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Creature_Startled : MonoBehaviour {
	public Transform startledEffect;
	public AudioClip birdSound;

	public virtual IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "Player") {
			var effect = (Transform)UnityEngine.Object.Instantiate (this.startledEffect, this.transform.position, this.transform.rotation);
			this.GetComponent<AudioSource> ().PlayOneShot (this.birdSound);
			this.GetComponent<Renderer> ().enabled = false;
			yield return new WaitForSeconds (0.3f);
			UnityEngine.Object.Destroy (effect.gameObject, 3f);
		}
	}

	public virtual void Main() {
	}
}
