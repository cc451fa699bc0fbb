/*
 * Removes its own game object 29 seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Diamond02Timer : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 29f);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
