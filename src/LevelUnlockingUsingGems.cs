/*
 * Shows level buttons based on the gems collected (ScoreManagerGems.highscore): Level 3 when they
 * are above 2, Level 4 when they are above 4. Clicking a button loads that scene.
 */
using UnityEngine;

[System.Serializable]
public class LevelUnlockingUsingGems : MonoBehaviour {

[System.NonSerialized]
public static int score;

	void OnGUI () {
	if (ScoreManagerGems.highscore > 2) 
	 if(GUI.Button(new Rect(100, 175, 110, 25), "Level 3")) {
	 Application.LoadLevel("1.3");
	 }
	
		if (ScoreManagerGems.highscore > 4) 
			 if(GUI.Button(new Rect(100, 205, 110, 25), "Level 4")) {
			 Application.LoadLevel("1.4");
			 }
	}
}
