/*
 * Adds the static highscore step, which starts at 1, to ScoreManagerGems.highscore each time the
 * Player enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class GemScoreTiedWithScoreManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int highscore = 1;
    public virtual void Start()
    {

    
    }
    	
	public virtual void OnTriggerEnter(Collider info)
	{
		if (info.tag == "Player")
			ScoreManagerGems.highscore += highscore;
	}          
}
