/*
 * Loads the "world1" scene when the start-game button is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class mainMenuButtons : MonoBehaviour {
	
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}
	
	public virtual void StartGameButton ()
	{
		Application.LoadLevel("world1");
	}
}
