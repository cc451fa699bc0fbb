/*
 * Drives a rigidbody runner each frame. Held direction keys steer the player, and with no key held
 * the forward speed is clamped. It reads a downward raycast to allow jumps from ground that is not
 * tagged spikes or enemy. It reloads the current scene on a fall, and reacts to trigger volumes
 * for boosts and knockback. The Rigidbody and AudioSource components are fetched on every access
 * and must be on the same object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playercontrolsBACKUP : MonoBehaviour
{
	public float walkSpeed = 14;
	public float jumpHeight = 8;
	public float fallLimit = -10;
	public AudioClip jumpSound;

	/// <summary>
	/// Shared between the raycasts in Update, and each Raycast call overwrites it.
	/// </summary>
	RaycastHit hit;
	/// <summary>
	/// Seconds since the last jump sound played; it grows every frame and is reset only when a
	/// sound plays.
	/// </summary>
	float jumpCounter;
	
	public virtual void Update ()
	{
		Vector3 velocity;
		jumpCounter += Time.deltaTime;
		
		if (Input.GetKey ("a") || Input.GetKey ("d") || Input.GetKey ("left") || Input.GetKey ("right")) {
			if (Input.GetKey ("a") || Input.GetKey ("left")) {
				// Zeroes any rightward speed first, so that pressing left turns the player at once
				// instead of slowing down through the old momentum.
				if (GetComponent<Rigidbody>().velocity.x > 0) {
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}

				if (GetComponent<Rigidbody>().velocity.x > -walkSpeed) {
					velocity = GetComponent<Rigidbody>().velocity;
					// Acceleration is 48 units per second, so at 60 fps x drops about 0.8 per
					// frame and reaches -14 in about 0.29 s. The final step can go slightly past
					// -walkSpeed, because the check comes before the add.
					velocity.x -= 48 * Time.deltaTime;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}

			if (Input.GetKey ("d") || Input.GetKey ("right")) {
				if (GetComponent<Rigidbody>().velocity.x < 0) {
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}

				if (GetComponent<Rigidbody>().velocity.x < walkSpeed) {
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x += 48 * Time.deltaTime;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
		} else {
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x += 0 * -0;
			GetComponent<Rigidbody>().velocity = velocity;
			
			// With no key held, x is forced into the range 25 to 35, so the player keeps running
			// forward; for example, a speed of 40 from a boost becomes 35.
			if (GetComponent<Rigidbody>().velocity.x < 25) {
				velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 25;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			
			if (GetComponent<Rigidbody>().velocity.x > 35) {
				velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 35;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			
			// The ray starts 0.25 below the object's origin and points straight down. Jumping runs
			// only when this ray hits something and no direction key is held.
			if (Physics.Raycast (transform.position - new Vector3 (0, 0.25f, 0), new Vector3 (0, -1, 0), out hit)) {
				// A hit distance under 1.14 means the ground is within 1.39 units of the origin.
				if (Physics.Raycast (transform.position - new Vector3 (0, 0.25f, 0), new Vector3 (0, -1, 0), out hit) && hit.distance < 1.14f && Input.GetKey ("space") && hit.transform.tag != "spikes" && hit.transform.tag != "enemy") {
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.y = jumpHeight;
					GetComponent<Rigidbody>().velocity = velocity;

					// Limits the jump sound to once every 0.25 s while the jump velocity is
					// applied again each frame.
					if (jumpCounter > 0.25f) {
						GetComponent<AudioSource>().PlayOneShot (jumpSound);
						jumpCounter = 0;
					}
				}

				if (Input.touchCount > 0) {
					foreach (Touch touch in Input.touches) {
						if (touch.position.x < Screen.width / 1) {
							// Touch y is measured from the bottom of the screen, so with a height
							// of 1000 only touches below 800 trigger a jump.
							if (touch.position.y < Screen.height / 1.25f) {
								if (Physics.Raycast (transform.position - new Vector3 (0, 0.25f, 0), new Vector3 (0, -1, 0), out hit) && hit.distance < 1.14f && hit.transform.tag != "spikes" && hit.transform.tag != "enemy") {
									velocity = GetComponent<Rigidbody>().velocity;
									velocity.y = jumpHeight;
									GetComponent<Rigidbody>().velocity = velocity;

									if (jumpCounter > 0.25f) {
										GetComponent<AudioSource>().PlayOneShot (jumpSound);
										jumpCounter = 0;
									}
								}
							}
						}
					}
				}
			}
		}
		
		if (transform.position.y < fallLimit) {
			// Reloads the active scene by name, which resets the whole level.
			string levelName = Application.loadedLevelName;
			Application.LoadLevel (levelName);
		}
	}

	public virtual void OnTriggerStay (Collider info)
	{
		if (info.tag == "mushroom") {
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			// Runs on every physics step inside the trigger; with a 0.02 s step this adds 70 to x
			// per call.
			velocity.x += 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
		}
	}

	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		if (other.tag == "obstacle") {
			Vector3 velocity;
			// The x assignments end with x at -500, pushing the player back.
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = -500;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = -500;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x -= 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x -= 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x -= 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x -= 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x -= 3500 * Time.deltaTime;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = -500;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = -500;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = -500;
			GetComponent<Rigidbody>().velocity = velocity;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = 20;
			GetComponent<Rigidbody>().velocity = velocity;
			// The wait is multiplied by timeScale, and the y writes of 20, -20, 10 and -10 follow
			// one another after each short wait to jolt the player vertically.
			yield return new WaitForSeconds (0.01f * Time.timeScale);
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = -20;
			GetComponent<Rigidbody>().velocity = velocity;
			yield return new WaitForSeconds (0.01f * Time.timeScale);
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = 10;
			GetComponent<Rigidbody>().velocity = velocity;
			yield return new WaitForSeconds (0.01f * Time.timeScale);
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = -10;
			GetComponent<Rigidbody>().velocity = velocity;
		}
	}
}
