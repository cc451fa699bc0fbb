/*
 * Draws two buttons along the bottom third of the screen: the left resumes the saved level, the
 * right starts level1.
 */
using System;
using UnityEngine;

[Serializable]
public class world1map : MonoBehaviour
{
	private Texture blankGfx;

	public virtual void OnGUI()
	{
		// Integer division sets the sizes: on a 1920 by 1080 screen each button is 640 by 360 at y
		// 720.
		if (GUI.Button(new Rect(0f, Screen.height / 3 * 2, Screen.width / 3, Screen.height / 3), blankGfx, string.Empty))
		{
			if (PlayerPrefs.GetFloat("savedLevel") == 1f)
			{
				Application.LoadLevel("level1");
			}
			if (PlayerPrefs.GetFloat("savedLevel") == 2f)
			{
				Application.LoadLevel("level2");
			}
			if (PlayerPrefs.GetFloat("savedLevel") == 3f)
			{
				Application.LoadLevel("level3");
			}
		}
		if (GUI.Button(new Rect(Screen.width / 3 * 2, Screen.height / 3 * 2, Screen.width / 3, Screen.height / 3), blankGfx, string.Empty))
		{
			Application.LoadLevel("level1");
		}
	}
}
