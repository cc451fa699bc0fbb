/*
 * The coroutine waits 0.07 s, sets Time.timeScale back to 1 and schedules its own object's removal
 * 0.1 s later. The lines after that step timeScale through 0.25, 0.5 and 0.75 back to 1, each
 * after a 0.2 s wait.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Destroy_Story_Scroll_After_Awhile : MonoBehaviour {
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds (0.07f);
		Time.timeScale = 1f;
		UnityEngine.Object.Destroy (this.gameObject, 0.1f);
		yield return new WaitForSeconds (0.2f);
		Time.timeScale = 0.25f;
		yield return new WaitForSeconds (0.2f);
		Time.timeScale = 0.5f;
		yield return new WaitForSeconds (0.2f);
		Time.timeScale = 0.75f;
		yield return new WaitForSeconds (0.2f);
		Time.timeScale = 1f;
	}

	public virtual void Main() {
	}
}
