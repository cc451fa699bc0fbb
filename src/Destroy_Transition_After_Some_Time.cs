/*
 * Removes its own game object 20 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Transition_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 20f);
	}

	public virtual void Main() {
	}
}
