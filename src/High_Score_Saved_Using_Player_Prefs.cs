/*
 * Shows the saved player name followed by the saved score in this object's Text, rereading both
 * from PlayerPrefs every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class High_Score_Saved_Using_Player_Prefs : MonoBehaviour
{
	[System.NonSerialized]
	public static int score;
	Text text;
	
	public virtual void Start()
	{
	
	}
	
	public virtual void Awake()
	{
		text = (Text)GetComponent(typeof(Text));
	}
	
	public virtual void Update()
	{
text.text = PlayerPrefs.GetString("PlayerName") + string.Empty + PlayerPrefs.GetInt("score");
	}
	
}
