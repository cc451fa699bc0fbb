/*
 * Keeps this object alive across scene loads instead of destroying it.
 */
using System;
using UnityEngine;

[Serializable]
public class musicmanager : MonoBehaviour {
	
	public virtual void Start ()
	{
		DontDestroyOnLoad(gameObject);
	}
}
