/*
 * Caps the frame rate at 60 and immediately loads the "LevelInfinite" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class menuloader : MonoBehaviour {
	
	public virtual void Start ()
	{
		Application.targetFrameRate = 60;
		Application.LoadLevel("LevelInfinite");
	}
}
