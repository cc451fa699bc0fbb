/*
 * When the Player enters, spawns four prefab copies. Each of two passes places one at y 50 (x
 * 645–824) and one higher, at y 70 (x 670–799).
 */
using UnityEngine;

[System.Serializable]
public class Random_Gold_Section_04 : MonoBehaviour {

	public GameObject prefab;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider info) {
	if (info.tag == "Player") {
	
		for (int i = 0; i < 2; i++) {
		
		Vector3 prefab12Pos = new Vector3(Random.Range(645,825) ,50,0);
		Instantiate(prefab, prefab12Pos, transform.rotation);
		
		for (int j = 0; j < 1; j++) {
		
		Vector3 prefab21Pos = new Vector3(Random.Range(670,800) ,70,Random.Range(0,0));
		Instantiate(prefab, prefab21Pos, transform.rotation);
		}
	
		}
}
}
}
