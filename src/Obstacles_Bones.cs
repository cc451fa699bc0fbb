/*
 * On Player entry, scatters bones at y 55 and z 0, ten in each 180-wide x band starting at 45,
 * 245, 645 and 845.
 */
using UnityEngine;


[System.Serializable]
public class Obstacles_Bones : MonoBehaviour {
public GameObject prefab; 

	void OnTriggerEnter(Collider info) {

		if (info.tag == "Player") {
		for (int i = 0; i < 10; i++) {
		
		// Random.Range(45,225) gives a whole x from 45 to 224, and Random.Range(0,0) always gives
		// z 0.
		Vector3 prefabPos = new Vector3(Random.Range(45,225) ,55,Random.Range(0,0));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
	
		for (int i = 0; i < 10; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(245,425) ,55,Random.Range(0,0));
		Instantiate(prefab, prefabPos, transform.rotation);
}
	
		if (info.tag == "increase03") {
		for (int i = 0; i < 10; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(445,625) ,55,Random.Range(0,0));
		Instantiate(prefab, prefabPos, transform.rotation);


		}
	}
	
		for (int i = 0; i < 10; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(645,825) ,55,Random.Range(0,0));
		Instantiate(prefab, prefabPos, transform.rotation);

		}
		
		for (int i = 0; i < 10; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(845,1025) ,55,Random.Range(0,0));
		Instantiate(prefab, prefabPos, transform.rotation);
}
	
}
}
}
