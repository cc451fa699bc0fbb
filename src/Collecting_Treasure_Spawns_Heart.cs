/*
 * Spawns the prefab at this object's position and rotation each time a collider tagged treasure
 * enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class Collecting_Treasure_Spawns_Heart : MonoBehaviour {
	public Transform healthgrantedEffect;
	[System.NonSerialized]
	public static int score;
	public GameObject prefab;

	public virtual void OnTriggerEnter(Collider info) {
		if (info.tag == "treasure") UnityEngine.Object.Instantiate (this.prefab, this.transform.position, this.transform.rotation);
	}

	public virtual void Main() {
	}
}
