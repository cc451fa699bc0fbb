/*
 * Spawns three prefab copies when the component starts, across one x span and height band. Each
 * copy gets its own z band, so they sit at three depths.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Random_Waterfalls_INTRO : MonoBehaviour
{
	public GameObject prefab;
	
	public virtual void Start()
	{
		for (int _ = 0; _ < 1; _++)
		{
			// This z uses the float overload, so it is 1.5 to 3 inclusive, while the integer x is
			// 215–399 and y is 80–89.
			Vector3 position = new Vector3(UnityEngine.Random.Range(215, 400), UnityEngine.Random.Range(80, 90), UnityEngine.Random.Range(1.5f, 3f));
			UnityEngine.Object.Instantiate(prefab, position, transform.rotation);
		}
		for (int _2 = 0; _2 < 1; _2++)
		{
			// The x and y ranges are the same as above; the integer z is 7–13.
			Vector3 position2 = new Vector3(UnityEngine.Random.Range(215, 400), UnityEngine.Random.Range(80, 90), UnityEngine.Random.Range(7, 14));
			UnityEngine.Object.Instantiate(prefab, position2, transform.rotation);
		}
		for (int _3 = 0; _3 < 1; _3++)
		{
			// The z range is 16–19, the largest of the three bands.
			Vector3 position3 = new Vector3(UnityEngine.Random.Range(215, 400), UnityEngine.Random.Range(80, 90), UnityEngine.Random.Range(16, 20));
			UnityEngine.Object.Instantiate(prefab, position3, transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Random_Waterfalls_INTRO()
	{
	}
}
