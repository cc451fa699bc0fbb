/*
 * Removes its own game object 15 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 15f);
	}

	public virtual void Main() {
	}
}
