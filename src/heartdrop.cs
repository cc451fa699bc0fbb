/*
 * Launches the dropped object at spawn with a random sideways and upward velocity.
 */
using System;
using UnityEngine;

[Serializable]
public class heartdrop : MonoBehaviour {
	
	public heartdrop () 
	{
	}

	public virtual void Start ()
	{
		GetComponent<Rigidbody>().velocity = new Vector3(UnityEngine.Random.Range(-6, 6), UnityEngine.Random.Range(4, 8), 0);
	}
}
