/*
 * Adds the static step highscore, initially 1, to ScoreManagerHighscore.highscore whenever the
 * Player enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class HighscoreTiedWithScoreManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int highscore = 1;
    public virtual void Start()
    {

    
    }
    	
	public virtual void OnTriggerEnter(Collider info)
	{
		if (info.tag == "Player")
			ScoreManagerHighscore.highscore += highscore;
	}          
}
