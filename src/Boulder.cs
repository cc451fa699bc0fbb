/*
 * Pushes the boulder's rigidbody along +x every frame and keeps its x speed between 18.35 and
 * 26.2, leaving y and z to physics.
 */
using UnityEngine;

[System.Serializable]
public class Boulder : MonoBehaviour {
	public virtual void Start() {
	}

	public virtual void Update() {
		// The 0.87 is added per frame, not per second, so the rate of climb depends on frame rate:
		// starting from 18.35, the cap is hit on the tenth frame.
		float speed = this.GetComponent<Rigidbody> ().velocity.x + 0.87f;
		Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
		velocity.x = speed;
		this.GetComponent<Rigidbody> ().velocity = velocity;
		if (!(this.GetComponent<Rigidbody> ().velocity.x >= 18.35f)) {
			var minVelocity = this.GetComponent<Rigidbody> ().velocity;
			minVelocity.x = 18.35f;
			this.GetComponent<Rigidbody> ().velocity = minVelocity;
		}

		if (!(this.GetComponent<Rigidbody> ().velocity.x <= 26.2f)) {
			var maxVelocity = this.GetComponent<Rigidbody> ().velocity;
			maxVelocity.x = 26.2f;
			this.GetComponent<Rigidbody> ().velocity = maxVelocity;
		}
	}

	public virtual void Main() {
	}
}
