/*
 * Spawns the barricade prefab when this object's trigger meets a collider tagged increase or
 * increase02 through increase05. Each tag selects its own x band further along the track. The
 * spawn sits at height 55 and z 0 and uses this object's rotation.
 */
using UnityEngine;

[System.Serializable]
public class Barricades_Over_Time : MonoBehaviour {
	public GameObject prefab;

	public virtual void OnTriggerEnter(Collider info) {
		if (info.tag == "increase") {
			for (int i = 0; i < 1; i++) {
				// The integer overload of Random.Range excludes its upper bound, so x is a whole
				// number from 45 to 224; the later bands follow the same rule.
				var position = new Vector3 (Random.Range (45, 225), 55f, Random.Range (0f, 0f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase02") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (245, 425), 55f, Random.Range (0f, 0f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase03") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (445, 625), 55f, Random.Range (0f, 0f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase04") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (645, 825), 55f, Random.Range (0f, 0f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}

		if (info.tag == "increase05") {
			for (int i = 0; i < 1; i++) {
				var position = new Vector3 (Random.Range (845, 1025), 55f, Random.Range (0f, 0f));
				UnityEngine.Object.Instantiate (this.prefab, position, this.transform.rotation);
			}
		}
	}

	public virtual void Main() {
	}
}
