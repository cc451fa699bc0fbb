/*
 * Removes its own game object 0.2 seconds after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_After_No_Time_At_All : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 0.2f);
	}

	public virtual void Main() {
	}
}
