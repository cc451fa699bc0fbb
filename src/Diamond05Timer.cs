/*
 * Removes its own game object 4 seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Diamond05Timer : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 4f);
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
