/*
 * Turns touches in fixed screen zones into rigidbody motion each frame. The bottom-left fifth
 * moves the player left, the next fifth moves it right, and the bottom-right quarter makes it jump
 * when a downward raycast finds ground. Horizontal speed is written straight into
 * Rigidbody.velocity, so it stops at once when there is no touch. jumpCounter limits how often the
 * jump sound plays, and dropping below fallLimit reloads the current scene.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ActionGameJump : MonoBehaviour {
	public float walkSpeed;
	public float jumpHeight;
	public float fallLimit;
	public AudioClip jumpSound;
	private RaycastHit hit;
	private float jumpCounter;

	public ActionGameJump() {
		this.walkSpeed = 14f;
		this.jumpHeight = 8f;
		this.fallLimit = -10;
	}

	public virtual void Update() {
		this.jumpCounter = this.jumpCounter + Time.deltaTime;
		if (UnityEngine.Input.touchCount > 0) {
			Touch[] touches = UnityEngine.Input.touches;
			for (int i = 0; i < touches.Length; i++) {
				// Integer division sets the zone edges: on a 1920x1080 screen this zone is x below
				// 384 and y below 360, and a touch exactly at x = 384 falls in neither movement
				// zone.
				if (touches[i].position.x < UnityEngine.Screen.width / 5) {
					if (touches[i].position.y < UnityEngine.Screen.height / 3) {
						// Clears any rightward speed first so that reversing direction is instant.
						if (this.GetComponent<Rigidbody> ().velocity.x > 0) {
							Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
							velocity.x = 0;
							this.GetComponent<Rigidbody> ().velocity = velocity;
						}

						// The limit is tested before the speed is changed, so speed can overshoot:
						// at 60 fps each frame subtracts about 0.8, and after 18 frames the speed
						// sits near -14.4.
						if (this.GetComponent<Rigidbody> ().velocity.x > -this.walkSpeed) {
							float speed = this.GetComponent<Rigidbody> ().velocity.x - 48 * Time.deltaTime;
							Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
							velocity.x = speed;
							this.GetComponent<Rigidbody> ().velocity = velocity;
						}
					}
				}

				if (touches[i].position.x > UnityEngine.Screen.width / 5) {
					if (touches[i].position.x < UnityEngine.Screen.width / 5 * 2) {
						if (touches[i].position.y < UnityEngine.Screen.height / 3) {
							if (this.GetComponent<Rigidbody> ().velocity.x < 0) {
								Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
								velocity.x = 0;
								this.GetComponent<Rigidbody> ().velocity = velocity;
							}

							if (this.GetComponent<Rigidbody> ().velocity.x < this.walkSpeed) {
								float speed = this.GetComponent<Rigidbody> ().velocity.x + 48 * Time.deltaTime;
								Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
								velocity.x = speed;
								this.GetComponent<Rigidbody> ().velocity = velocity;
							}
						}
					}
				}

				// A single finger on the right half stops sideways motion, so a lone jump touch
				// carries no momentum.
				if (UnityEngine.Input.touchCount == 1) {
					if (touches[i].position.x > UnityEngine.Screen.width / 2) {
						Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
						velocity.x = 0;
						this.GetComponent<Rigidbody> ().velocity = velocity;
					}
				}
			}
		}
		else {
			Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
			velocity.x = 0;
			this.GetComponent<Rigidbody> ().velocity = velocity;
		}

		if (UnityEngine.Input.touchCount > 0) {
			Touch[] touches = UnityEngine.Input.touches;
			for (int i = 0; i < touches.Length; i++) {
				if (touches[i].position.x > (UnityEngine.Screen.width / 4) * 3) {
					if (touches[i].position.y < UnityEngine.Screen.height / 3) {
						if (UnityEngine.Input.touchCount == 1) {
							Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
							velocity.x = 0;
							this.GetComponent<Rigidbody> ().velocity = velocity;
						}

						// The player counts as grounded when a ray cast down from 0.25 below the
						// pivot hits something under 0.74 away that is not tagged spikes or enemy.
						if (UnityEngine.Physics.Raycast ((this.transform.position - new Vector3 (0, 0.25f, 0)), new Vector3 (0, -1, 0), out hit)) {
							if (hit.distance < 0.74f) {
								if (!(hit.transform.tag == "spikes")) {
									if (!(hit.transform.tag == "enemy")) {
										Vector3 velocity = this.GetComponent<Rigidbody> ().velocity;
										// Sets vertical speed rather than adding to it, so holding
										// the zone while grounded keeps resetting it to
										// jumpHeight.
										velocity.y = this.jumpHeight;
										this.GetComponent<Rigidbody> ().velocity = velocity;
										if (this.jumpCounter > 0.25f) {
											this.GetComponent<AudioSource> ().PlayOneShot (this.jumpSound);
											this.jumpCounter = 0;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		if (!(this.transform.position.y >= this.fallLimit)) {
			string levelName = UnityEngine.Application.loadedLevelName;
			UnityEngine.Application.LoadLevel (levelName);
		}
	}

	public virtual void Main() {
	}
}
