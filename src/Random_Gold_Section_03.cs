/*
 * When the Player enters, spawns four prefab copies. Each of two passes places one at y 50 (x
 * 445–624) and one higher, at y 70 (x 470–599).
 */
using UnityEngine;

[System.Serializable]
public class Random_Gold_Section_03 : MonoBehaviour {

	public GameObject prefab;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider info) {
	if (info.tag == "Player") {
	
		for (int i = 0; i < 2; i++) {
		
		Vector3 prefab12Pos = new Vector3(Random.Range(445,625) ,50,0);
		Instantiate(prefab, prefab12Pos, transform.rotation);
		
		for (int j = 0; j < 1; j++) {
		
		Vector3 prefab21Pos = new Vector3(Random.Range(470,600) ,70,Random.Range(0,0));
		Instantiate(prefab, prefab21Pos, transform.rotation);
		}
	
		}
	}
}
}
