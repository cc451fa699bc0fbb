/*
 * Spawns one prefab copy at z -0.25 each physics step that a Player-tagged collider stays inside
 * this trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Instantiate_Spears_After_Time_35 : MonoBehaviour {

	public GameObject prefab;	
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public IEnumerator OnTriggerStay(Collider info) {
	if (info.tag == "Player") {
	
	yield return new WaitForSeconds(0);
	
	
		for (int i = 0; i < 1; i++) {
		
		// The int overload of Random.Range excludes its max, so x is a whole number from 50 to 249
		// and y from 35 to 64.
		Vector3 prefabpos = new Vector3(Random.Range(50,250) ,Random.Range(35,65),-0.25f);
	
	
		Instantiate(prefab, prefabpos, transform.rotation);
		}
	}
}
}
