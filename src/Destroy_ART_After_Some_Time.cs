/*
 * Removes its own game object 35 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_ART_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 35f);
	}

	public virtual void Main() {
	}
}
