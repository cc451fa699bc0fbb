/*
 * While a collision lasts and a ray cast straight down from the pivot hits an object tagged track,
 * plays the track clip at 0.35 volume. Playback waits until the counter has collected more than
 * 0.28 s of contact time.
 */
using UnityEngine;

[System.Serializable]
public class CartOnTheTrackSFX : MonoBehaviour {
	public AudioClip trackSound;
	public GameObject sparkParticle;
	private RaycastHit hit;
	public float trackCounter;
	private float jumpCounter;

	public virtual void Start() {
	}

	public virtual void OnCollisionStay(Collision other) {
		this.trackCounter = this.trackCounter + Time.deltaTime;
		if (UnityEngine.Physics.Raycast ((this.transform.position - new Vector3 (0, 0, 0)), new Vector3 (0, -1, 0), out hit)) {
			if (hit.transform.tag == "track") {
				if (!(hit.transform.tag == "enemy")) {
					if (this.trackCounter > 0.28f) {
						this.GetComponent<AudioSource> ().PlayOneShot (this.trackSound, 0.35f);
						// The counter is reset to 0.001 rather than zero; if each contact step
						// adds 0.02, the next play comes 14 steps later.
						this.trackCounter = 0.001f;
					}
				}
			}
		}
	}

	public virtual void Main() {
	}
}
