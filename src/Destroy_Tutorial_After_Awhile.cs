/*
 * Waits 0.05 s of scaled time, resets Time.timeScale to 1, then removes its own object 0.05 s
 * later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Destroy_Tutorial_After_Awhile : MonoBehaviour {
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds (0.05f);
		Time.timeScale = 1f;
		UnityEngine.Object.Destroy (this.gameObject, 0.05f);
	}

	public virtual void Main() {
	}
}
