/*
 * Writes pending PlayerPrefs changes to disk when this object starts.
 */
using UnityEngine;

[System.Serializable]
public class Player_Prefs_Saving : MonoBehaviour {

	// Use this for initialization
	void Start () {
	PlayerPrefs.Save();
	}
}
