/*
 * Starts the level music when the object loads, then lowers the AudioSource volume once each time
 * the Player enters the trigger.
 */
using UnityEngine;

[System.Serializable]
public class LevelFinishMusicOff : MonoBehaviour {

	public AudioClip musicForThisLevel;
	public float musicForThisLevelVolume = 1.0F;

	// Use this for initialization
	void Start () {
	GetComponent<AudioSource>().PlayOneShot(musicForThisLevel);
	}

	void OnTriggerEnter(Collider info) {
			if(info.tag == "Player") {
			
			if (musicForThisLevelVolume > 0.1F) {
				// Each entry removes 0.1 × deltaTime, for example 0.002 for a 0.02 s step, and no
				// step is taken once volume is 0.1 or below.
				musicForThisLevelVolume = musicForThisLevelVolume - 0.1F * Time.deltaTime;
				GetComponent<AudioSource>().volume = musicForThisLevelVolume;
		}
		}
	}
}
