/*
 * Turns on the attached GUITexture when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class mobileGUI : MonoBehaviour {
	
	public virtual void Start ()
	{
		GetComponent<GUITexture>().enabled = true;
	}
}
