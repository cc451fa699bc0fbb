/*
 * Removes its own game object 2.25 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_GUIShare_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 2.25f);
	}

	public virtual void Main() {
	}
}
