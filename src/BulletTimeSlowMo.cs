/*
 * The trigger handler is empty, so entering a trigger does nothing here.
 */
using UnityEngine;

[System.Serializable]
public class BulletTimeSlowMo : MonoBehaviour {
	public virtual void OnTriggerEnter() {
	}

	public virtual void Main() {
	}
}
