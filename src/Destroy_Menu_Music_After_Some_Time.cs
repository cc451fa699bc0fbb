/*
 * Removes its own game object 4.25 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Menu_Music_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 4.25f);
	}

	public virtual void Main() {
	}
}
