/*
 * Spawns two prefab copies when the component starts, across the same x span and height band, each
 * in its own z band.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Random_Waterfalls_002 : MonoBehaviour
{
	public GameObject prefab;
	
	public virtual void Start()
	{
		for (int _ = 0; _ < 1; _++)
		{
			// These are integer ranges with the max excluded: x is 645–1024, y is 80–89 and z is
			// 7–13.
			Vector3 position = new Vector3(UnityEngine.Random.Range(645, 1025), UnityEngine.Random.Range(80, 90), UnityEngine.Random.Range(7, 14));
			UnityEngine.Object.Instantiate(prefab, position, transform.rotation);
		}
		for (int _2 = 0; _2 < 1; _2++)
		{
			// Only z differs from the first copy: 16–19 places this copy at a larger z.
			Vector3 position2 = new Vector3(UnityEngine.Random.Range(645, 1025), UnityEngine.Random.Range(80, 90), UnityEngine.Random.Range(16, 20));
			UnityEngine.Object.Instantiate(prefab, position2, transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Random_Waterfalls_002()
	{
	}
}
