/*
 * Spawns one prefab copy when the component starts, at a random position within fixed ranges,
 * using this object's rotation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Random_Transition_Spiders_UpAndDown_002 : MonoBehaviour
{
	public GameObject prefab;
	
	public virtual void Start()
	{
		for (int _ = 0; _ < 1; _++)
		{
			// The integer overload picks x from 965 to 1069; equal z bounds always yield -1.
			Vector3 position = new Vector3(UnityEngine.Random.Range(965, 1070), UnityEngine.Random.Range(30, 10), UnityEngine.Random.Range(-1, -1));
			UnityEngine.Object.Instantiate(prefab, position, transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Random_Transition_Spiders_UpAndDown_002()
	{
	}
}
