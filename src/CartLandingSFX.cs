/*
 * Plays the landing clip at half volume when a collision begins and a downward ray, cast from
 * 0.742 above the pivot, hits an object tagged track.
 */
using UnityEngine;

[System.Serializable]
public class CartLandingSFX : MonoBehaviour {
	public AudioClip landingSound;
	public GameObject sparkParticle;
	private RaycastHit hit;
	public float landingCounter;

	public virtual void Start() {
	}

	public virtual void OnCollisionEnter(Collision other) {
		// The counter grows by one deltaTime per contact, so from zero several contacts pass
		// silently; once it is reset to 0.1, every later contact goes past 0.1 and plays.
		this.landingCounter = this.landingCounter + Time.deltaTime;
		if (UnityEngine.Physics.Raycast ((this.transform.position - new Vector3 (0, -0.742f, 0)), new Vector3 (0, -1, 0), out hit)) {
			if (hit.transform.tag == "track") {
				if (!(hit.transform.tag == "enemy")) {
					if (this.landingCounter > 0.1f) {
						this.GetComponent<AudioSource> ().PlayOneShot (this.landingSound, 0.5f);
						this.landingCounter = 0.1f;
					}
				}
			}
		}
	}

	public virtual void Main() {
	}
}
