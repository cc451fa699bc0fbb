/*
 * Removes its own game object 47.5 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Right_After_A_Lap : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 47.5f);
	}

	public virtual void Main() {
	}
}
