/*
 * When particles hit this object, destroys it if it is tagged spikes, and logs in every case.
 */
using UnityEngine;

[System.Serializable]
public class Particle_Collision : MonoBehaviour {

	void OnParticleCollision() {

	if (this.gameObject.tag == "spikes") Destroy(this.gameObject);
	
		Debug.Log("My Player's been hit by particles.");
	}
}
