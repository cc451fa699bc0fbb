/*
 * Writes the stored player preferences to disk once, when the component starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Saved_Player_Prefs : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.Save();
	}
	
	public virtual void Main()
	{
	}
	
	public Saved_Player_Prefs()
	{
	}
}
