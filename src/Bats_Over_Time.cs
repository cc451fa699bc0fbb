/*
 * Spawns one bat prefab when this object's trigger meets a collider tagged increase or increase02
 * through increase05. Each tag maps to a 200-unit x band, and the bands 35 to 234, 235 to 434 and
 * so on cover the track with no gaps. Every bat uses this object's rotation.
 */
using UnityEngine;

[System.Serializable]
public class Bats_Over_Time : MonoBehaviour {
	public GameObject prefab;

	public virtual void OnTriggerEnter(Collider info) {
		if (info.tag == "increase") {
			for (int i = 0; i < 1; i++) {
				// The integer Random.Range excludes its top value, giving a whole-number x from 35
				// to 234 and a height from 37 to 46; z is always -1.
				var position = new Vector3 (Random.Range (35, 235), Random.Range (37, 47), Random.Range (-1f, -1f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase02") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (235, 435), Random.Range (37, 47), Random.Range (-1f, -1f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase03") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (435, 635), Random.Range (37, 47), Random.Range (-1f, -1f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase04") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (635, 835), Random.Range (37, 47), Random.Range (-1f, -1f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase05") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (835, 1035), Random.Range (37, 47), Random.Range (-1f, -1f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}
	}

	public virtual void Main() {
	}
}
