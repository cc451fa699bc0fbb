/*
 * Pausing shows the pause canvas and sets Time.timeScale to 0; resuming hides the canvas and sets
 * it back to 1. The cursor stays visible throughout.
 */
using UnityEngine;

[System.Serializable]
public class PauseScreen : MonoBehaviour {

	public Canvas pauseCanvas;

	// Use this for initialization
	void Start () {
	Cursor.visible = true; 
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void TouchToPauseScreen() {
	pauseCanvas.enabled = true;
	Time.timeScale = 0;
	Cursor.visible = true;
}

	public void ResumeGame() {
	pauseCanvas.enabled = false;
	Time.timeScale = 1;
	Cursor.visible = true;
}
}
