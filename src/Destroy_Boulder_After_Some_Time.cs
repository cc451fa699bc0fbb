/*
 * Removes its own game object 45 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Boulder_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 45f);
	}

	public virtual void Main() {
	}
}
