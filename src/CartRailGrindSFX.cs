/*
 * While a collision lasts and a ray from 0.742 above the pivot hits an object tagged track, plays
 * the clip at 0.25 volume once the counter passes 0.22.
 */
using UnityEngine;

[System.Serializable]
public class CartRailGrindSFX : MonoBehaviour {
	public AudioClip landingSound;
	public GameObject sparkParticle;
	private RaycastHit hit;
	public float landingCounter;

	public virtual void Start() {
	}

	public virtual void OnCollisionStay(Collision other) {
		this.landingCounter = this.landingCounter + Time.deltaTime;
		if (UnityEngine.Physics.Raycast ((this.transform.position - new Vector3 (0, -0.742f, 0)), new Vector3 (0, -1, 0), out hit)) {
			if (hit.transform.tag == "track") {
				if (!(hit.transform.tag == "enemy")) {
					if (this.landingCounter > 0.22f) {
						this.GetComponent<AudioSource> ().PlayOneShot (this.landingSound, 0.25f);
						// Resetting to 0.1 leaves 0.12 still to collect, so at 0.02 per step the
						// clip plays about every seven steps.
						this.landingCounter = 0.1f;
					}
				}
			}
		}
	}

	public virtual void Main() {
	}
}
