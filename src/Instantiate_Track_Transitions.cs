/*
 * When the Player enters this trigger, clones one of eight prefabs, picked at random, at an offset
 * of (-775, -55, 0) from this object.
 */
using UnityEngine;

[System.Serializable]
public class Instantiate_Track_Transitions : MonoBehaviour {

	public GameObject[] go = new GameObject[8];
	public GameObject prefab0;
	public GameObject prefab1;
	public GameObject prefab2;
	public GameObject prefab3;
	public GameObject prefab4;
	public GameObject prefab5;
	public GameObject prefab6;
	public GameObject prefab7;

	// Use this for initialization
	void Start () {
	
	// Start copies the eight Inspector slots into go, so every slot must be assigned, or a null
	// entry can be picked for Instantiate.
	go[0] = prefab0;
	go[1] = prefab1;
	go[2] = prefab2;
	go[3] = prefab3;
	go[4] = prefab4;
	go[5] = prefab5;
	go[6] = prefab6;
	go[7] = prefab7;
	}
	
	public void OnTriggerEnter(Collider info) {
	if (info.tag == "Player") {
	
	// The upper bound is exclusive, so go.Length (8) gives indices 0 to 7.
	GameObject g = (GameObject)Instantiate(go[Random.Range(0,go.Length)], transform.position + new Vector3(-775,-55,0), transform.rotation);
	}
}
}
