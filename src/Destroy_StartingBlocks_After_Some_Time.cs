/*
 * Removes its own game object 0.85 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_StartingBlocks_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 0.85f);
	}

	public virtual void Main() {
	}
}
