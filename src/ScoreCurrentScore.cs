/*
 * Holds the score of the current run, which the pickups add to, and shows it in this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ScoreCurrentScore : MonoBehaviour
{
	[System.NonSerialized]
	public static int currentScore;
	Text text;
	
	public virtual void Awake()
	{
		text = (Text)GetComponent(typeof(Text));
	}
	
	public virtual void Update()
	{
		text.text = string.Empty + currentScore;
	}
}
