/*
 * Removes its own game object 24 seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Diamond03Timer : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 24f);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
