/*
 * Spawns one prefab copy when the component starts, at a random spot within fixed ranges, using
 * this object's rotation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Random_Transition_Spiders_DownAndUp_002 : MonoBehaviour
{
	public GameObject prefab;
	
	public virtual void Start()
	{
		for (int _ = 0; _ < 1; _++)
		{
			// The integer Range excludes its max, so x runs 965–1069 and y 20–39; equal bounds
			// always give z of -1.
			Vector3 position = new Vector3(UnityEngine.Random.Range(965, 1070), UnityEngine.Random.Range(20, 40), UnityEngine.Random.Range(-1, -1));
			UnityEngine.Object.Instantiate(prefab, position, transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Random_Transition_Spiders_DownAndUp_002()
	{
	}
}
