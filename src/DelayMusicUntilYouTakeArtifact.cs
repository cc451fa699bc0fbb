/*
 * Start runs as a coroutine that waits 2.5 seconds and then ends; nothing follows the wait.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class DelayMusicUntilYouTakeArtifact : MonoBehaviour {
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds (2.5f);
	}

	public virtual void Main() {
	}
}
