/*
 * Loads the scene Level1.1 when Level1Button is called.
 */
using System;
using UnityEngine;

[Serializable]
public class world1MenuButtons : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Level1Button()
	{
		Application.LoadLevel("Level1.1");
	}
}
