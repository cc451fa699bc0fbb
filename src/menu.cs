/*
 * Draws two buttons over the bottom corners of the screen. The left one loads level1, level2 or
 * level3 from the saved "savedLevel" value, and the right one clears all saved preferences and
 * starts "world1".
 */
using System;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour {
	public AudioClip buttonclickSound;
	Texture blankGfx;
	
	public virtual void OnGUI ()
	{
		// Integer division places this rect in the bottom-left third: on 1920×1080 it starts at y
		// 720 and measures 640×360. A missing "savedLevel" reads as 0 and loads nothing.
		if(GUI.Button(new Rect(0, Screen.height / 3 * 2, Screen.width / 3, Screen.height / 3), blankGfx, string.Empty))
		  {
		  		if(PlayerPrefs.GetFloat("savedLevel") == 1)
					Application.LoadLevel("level1");
					
				if(PlayerPrefs.GetFloat("savedLevel") == 2)
					Application.LoadLevel("level2");
					
				if(PlayerPrefs.GetFloat("savedLevel") == 3)
					Application.LoadLevel("level3");
		  }
		  
		if(GUI.Button(new Rect(Screen.width / 3 * 2, Screen.height / 3 * 2, Screen.width / 3, Screen.height / 3), blankGfx, string.Empty))
		  {
		  		GetComponent<AudioSource>().PlayOneShot(buttonclickSound);
		  		PlayerPrefs.DeleteAll();
		  		Application.LoadLevel("world1");
		  }
	}
}
