/*
 * Removes its own game object 19 seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Diamond04Timer : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 19f);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
