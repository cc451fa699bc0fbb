/*
 * When the Player enters this trigger, clones prefab0 at an offset of (-35, -56.36, 0) from this
 * object.
 */
using UnityEngine;

[System.Serializable]
public class Instantiate_The_Boulder_Instantiate_Trigger : MonoBehaviour {

	public GameObject[] go = new GameObject[1];
	public GameObject prefab0;

	// Use this for initialization
	void Start () {
	
	go[0] = prefab0;
	
	}
	
	public void OnTriggerEnter(Collider info) {
	if (info.tag == "Player") {
	
	// Random.Range(0,0) always returns 0, so go[0], filled in Start, is the prefab used every
	// time.
	GameObject g = (GameObject)Instantiate(go[Random.Range(0,0)], transform.position + new Vector3(-35,-56.36f,0), transform.rotation);
	}
}
}
