/*
 * Freezes the game by setting Time.timeScale to 0, 4.05 seconds after this object starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Pause_After_Death_Animation : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
	yield return new WaitForSeconds(4.05F);
	Time.timeScale = 0;
	}
}
