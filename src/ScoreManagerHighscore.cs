/*
 * Holds the total that HighscoreTiedWithScoreManager adds to, and shows it in this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ScoreManagerHighscore : MonoBehaviour
{
	[System.NonSerialized]
	public static int highscore;
	Text text;
	
	public virtual void Awake()
	{
		text = (Text)GetComponent(typeof(Text));
	}
	
	public virtual void Update()
	{
		text.text = string.Empty + highscore;
	}
}
