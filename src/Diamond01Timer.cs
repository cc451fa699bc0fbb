/*
 * Removes its own game object 999 seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Diamond01Timer : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 999f);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
