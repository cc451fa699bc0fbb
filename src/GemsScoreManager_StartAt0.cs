/*
 * Sets ScoreManagerGems.highscore back to zero when this object wakes, clearing any total carried
 * over from earlier.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class GemsScoreManager_StartAt0 : MonoBehaviour
{
	[System.NonSerialized]
	public static int score;
	[System.NonSerialized]
	public static int HighScore;
	Text text;
	
	public virtual void Awake()
	{
		ScoreManagerGems.highscore = 0;
	}
}
