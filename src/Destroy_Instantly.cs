/*
 * Removes its own object 0.05 seconds after a collider tagged protector enters its trigger; other
 * tags are ignored.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Instantly : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider info) {
		if (info.tag == "protector") UnityEngine.Object.Destroy (this.gameObject, 0.05f);
	}

	public virtual void Main() {
	}
}
