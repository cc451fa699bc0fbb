/*
 * Spawns four prefab copies when the component starts, each at its own random x, a fixed height
 * and this object's rotation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Random_Transition_Spikes : MonoBehaviour
{
	public GameObject prefab;
	
	public virtual void Start()
	{
		for (int _ = 0; _ < 4; _++)
		{
			// Each x is an integer from 880 to 1069, so copies can land on the same spot; the
			// zero-width float range keeps z at 0.
			Vector3 position = new Vector3(UnityEngine.Random.Range(880, 1070), 50, UnityEngine.Random.Range(0f, 0f));
			UnityEngine.Object.Instantiate(prefab, position, transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Random_Transition_Spikes()
	{
	}
}
