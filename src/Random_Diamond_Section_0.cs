/*
 * When the Player enters this trigger, spawns one prefab copy at a random whole x from 45 to 224,
 * at y 50 and z 0.
 */
using UnityEngine;

[System.Serializable]
public class Random_Diamond_Section_0 : MonoBehaviour {

	public GameObject prefab;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider info) {
	if (info.tag == "Player") {
	
		for (int i = 0; i < 1; i++) {
		
		Vector3 prefabPos = new Vector3(Random.Range(45,225) ,50,0);
		Instantiate(prefab, prefabPos, transform.rotation);
	
		}
	}
}
}
