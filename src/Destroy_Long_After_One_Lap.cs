/*
 * Removes its own game object 65 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Long_After_One_Lap : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 65f);
	}

	public virtual void Main() {
	}
}
