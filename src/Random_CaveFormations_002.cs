/*
 * At start, places three prefab copies at x 645–1024 and y 62–64: one at z 7–13 and two deeper, at
 * z 16–39.
 */
using UnityEngine;

[System.Serializable]
public class Random_CaveFormations_002 : MonoBehaviour {

	public GameObject prefab;

	void Start () {
		
		
		for (int i = 0; i < 1; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(645,1025) ,Random.Range(62,65),Random.Range(7,14));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
			
		
		for (int i = 0; i < 2; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(645,1025) ,Random.Range(62,65),Random.Range(16,40));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
	}
}
