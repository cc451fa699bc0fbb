/*
 * Bobs this object up and down around its starting height, but only while Time.timeScale is
 * exactly 1.
 */
using UnityEngine;

[System.Serializable]
public class LavaRockArch : MonoBehaviour {

	private float yPosition;
	private float xPosition;

	void Start() {
	yPosition = transform.position.y;
	xPosition = transform.position.x;
	}
	
	void Update () {
		if (Time.timeScale == 1) {

		// Sin ranges from -1 to 1, so dividing by 0.15 swings y about ±6.67 units.
		transform.position = new Vector3(transform.position.x,yPosition + Mathf.Sin(Time.time * 1) / 0.15f,transform.position.z);
		}
	}
}
