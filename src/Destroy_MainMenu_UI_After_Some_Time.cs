/*
 * Removes its own game object one second after Start runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_MainMenu_UI_After_Some_Time : MonoBehaviour {
	public virtual void Start() {
		UnityEngine.Object.Destroy (this.gameObject, 1f);
	}

	public virtual void Main() {
	}
}
