/*
 * At start, places five prefab copies across x 50–424 in depth layers: three high ones (y from 55)
 * and two low ones (y 22–34).
 */
using UnityEngine;

[System.Serializable]
public class Random_ForegroundFoliage_001 : MonoBehaviour {

	public GameObject prefab;

	void Start () {
		
		
		for (int i = 0; i < 1; i++) {
		
		// Float bounds make Random.Range inclusive, so z is 0.75 to 3, but the int y bounds give a
		// whole y from 55 to 64.
		Vector3 prefabPos = new Vector3(Random.Range(50,425) ,Random.Range(55,65),Random.Range(0.75F,3));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
		
		for (int i = 0; i < 1; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(50,425) ,Random.Range(55,70),Random.Range(4.25F,5.25F));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
		
		for (int i = 0; i < 1; i++) {
		
		// Int bounds here give a whole y from 55 to 69 and a whole z from 7 to 13.
		Vector3 prefabPos = new Vector3(Random.Range(50,425) ,Random.Range(55,70),Random.Range(7,14));
		Instantiate(prefab, prefabPos, transform.rotation);

		}

		
		for (int i = 0; i < 1; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(50,425) ,Random.Range(22,27),Random.Range(3,3));
		// Random.Range(3,3) always returns 3, so this copy sits at a fixed depth.
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
	
		for (int i = 0; i < 1; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(50,425) ,Random.Range(25,35),Random.Range(4.25F,5.25F));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		}
}
