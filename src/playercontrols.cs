/*
 * Moves a Unity player body each frame by writing to its Rigidbody velocity. Held left or right
 * keys steer it; otherwise it auto-runs forward, clamped between 16 and 26, and can ground-jump
 * and then double-jump using space, p or touch. The ground state comes from a downward raycast,
 * and jumpCounter, a timer reset whenever a jump sound plays, gates the sounds and the double-jump
 * effect. Trigger contacts give a timed speed burst (mushroom), an upward launch (spring) or a
 * bounce with a slow speed recovery (obstacle), and dropping below fallLimit reloads the level.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class playercontrols : MonoBehaviour
{
	public GameObject doubleJumpEffect;
	public System.Single walkSpeed;
	public System.Single jumpHeight;
	public System.Single fallLimit;
	public AudioClip jumpSound;
	public AudioClip jumpTwiceSound;
	private System.Boolean isJumping;
	private System.Boolean onGround;
	private RaycastHit hit;
	/// <summary>
	/// Seconds since the last reset, growing by deltaTime each Update; only the jump branches reset
	/// it to 0.
	/// </summary>
	private System.Single jumpCounter;
	/// <summary>
	/// Stops a second mushroom burst from starting while one is still running, since OnTriggerStay
	/// fires on every physics step inside the trigger.
	/// </summary>
	private System.Boolean boosting;

	public playercontrols()
	{
		walkSpeed = 14f;
		jumpHeight = 5f;
		fallLimit = -10;
	}

	public void Update()
	{
		jumpCounter += Time.deltaTime;
		// This is the only place onGround becomes true. The ray starts 0.25 below the pivot and
		// has no length limit, so the track can be any distance below.
		if ((Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && (hit.transform.tag == "track")))
			onGround = true;
		if (Input.GetKey("a") || (Input.GetKey("d") || (Input.GetKey("left") || Input.GetKey("right"))))
		{
			if (Input.GetKey("a") || Input.GetKey("left"))
			{
				// Reversing direction first zeroes x, so the turn starts from rest instead of
				// braking.
				if (GetComponent<Rigidbody>().velocity.x > 0)
				{
					Vector3 velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}
				if (GetComponent<Rigidbody>().velocity.x > -(walkSpeed))
				{
					// Left accelerates at 48 per second and right at 8. At 60 fps that is about
					// 0.8 versus 0.13 per frame.
					System.Single speed = GetComponent<Rigidbody>().velocity.x - 48 * Time.deltaTime;
					Vector3 velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = speed;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
			if (Input.GetKey("d") || Input.GetKey("right"))
			{
				if (GetComponent<Rigidbody>().velocity.x < 0)
				{
					Vector3 velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}
				if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
				{
					System.Single speed = GetComponent<Rigidbody>().velocity.x + 8 * Time.deltaTime;
					Vector3 velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = speed;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
		}
		else
		{
			// Adds a flat 0.85 per frame, then clamps. For example, x=3 becomes 3.85 and is raised
			// to 16, while x=25.5 becomes 26.35 and is capped at 26.
			System.Single runSpeed = GetComponent<Rigidbody>().velocity.x + 0.85f;
			Vector3 runVelocity = GetComponent<Rigidbody>().velocity;
			runVelocity.x = runSpeed;
			GetComponent<Rigidbody>().velocity = runVelocity;
			if (GetComponent<Rigidbody>().velocity.x < 16)
			{
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 16;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (GetComponent<Rigidbody>().velocity.x > 26)
			{
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 26;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			// A ground jump needs a hit under 1.34 units below plus onGround. This ray does not
			// check the track tag.
			if ((Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && (!(hit.distance >= 1.34f) && (!(hit.distance >= 1.34f) && (Input.GetKey("space") && onGround)))))
			{
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.y = 17;
				GetComponent<Rigidbody>().velocity = velocity;
				onGround = false;
				isJumping = true;
				if (!(jumpCounter <= 0.225f))
				{
					GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
					jumpCounter = 0;
					isJumping = true;
				}
			}
			// Holding space on the frame of a ground jump lands here too, raising y to 21. The
			// counter was just reset, so the effect branch waits until 0.3 s have passed with the
			// key still held.
			if (isJumping)
			if ((Input.GetKey("space") || Input.GetKey("p")))
			{
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.y = 21;
				GetComponent<Rigidbody>().velocity = velocity;
				if (!(jumpCounter <= 0.3f))
				{
					GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
					GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
					Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(100, 10, 0));
					jumpCounter = 0;
					isJumping = false;
					onGround = false;
				}
			}
			// The x test against Screen.width/1 passes for any on-screen x. The y test keeps
			// touches in roughly the lower 95% of the screen.
			if (Input.touchCount > 0)
			{
				Touch[] touches = Input.touches;
				for (Int32 i = 0; i < touches.Length; i++)
				if (!(touches[i].position.x >= Screen.width / 1))
				if (!(touches[i].position.y >= Screen.height / 1.05f))
				{
					if ((Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && (!(hit.distance >= 1.34f) && (!(hit.distance >= 1.34f) && onGround))))
					{
						Vector3 velocity = GetComponent<Rigidbody>().velocity;
						velocity.y = 17;
						GetComponent<Rigidbody>().velocity = velocity;
						onGround = false;
						isJumping = true;
						if (!(jumpCounter <= 0.225f))
						{
							GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
							jumpCounter = 0;
							isJumping = true;
						}
					}
					// A touch double jump needs exactly one active touch.
					if (isJumping && Input.touchCount == 1)
					{
						Vector3 velocity = GetComponent<Rigidbody>().velocity;
						velocity.y = 21;
						GetComponent<Rigidbody>().velocity = velocity;
						if (!(jumpCounter <= 0.3f))
						{
							GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
							GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
							Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(0, 0, 0));
							jumpCounter = 0;
							isJumping = false;
							onGround = false;
						}
					}
				}
			}
		}
		// Reloads the current scene by name, which resets all of this component's state.
		if (!(transform.position.y >= fallLimit))
		{
			String levelName = Application.loadedLevelName;
			Application.LoadLevel(levelName);
		}
	}

	/// <summary>
	/// Unity runs this as a coroutine. The 35 steps, spaced 0.1 s apart, hold x at 35 for about 2.2
	/// s and then ease it down to 24.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider info)
	{
		if (info.tag == "mushroom" && GetComponent<Rigidbody>().velocity.x < 40 && !boosting)
		{
			boosting = true;
			System.Single[] speeds =
			{
				35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
				35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
				35, 35, 35, 34, 33, 32, 31, 30, 29, 28,
				27, 26, 25, 24, 24
			};
			for (Int32 i = 0; i < speeds.Length; i++)
			{
				if (i > 0)
					yield return new WaitForSeconds(0.1f);
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = speeds[i];
				GetComponent<Rigidbody>().velocity = velocity;
			}
			boosting = false;
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "spring")
		{
			Int32 springSpeed = 42;
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = springSpeed;
			GetComponent<Rigidbody>().velocity = velocity;
		}
		// Starts on every trigger entry, but OnTriggerHit acts only on obstacles.
		StartCoroutine(OnTriggerHit(other));
	}

	public IEnumerator OnTriggerHit(Collider other)
	{
		if (other.tag == "obstacle")
		{
			Vector3 bounce = GetComponent<Rigidbody>().velocity;
			bounce.y = 15;
			GetComponent<Rigidbody>().velocity = bounce;
			// The recovery runs only when moving forward. The 23 steps hold x at 1 for about 1 s
			// and then ramp it back to 24, about 2.2 s in all.
			if (GetComponent<Rigidbody>().velocity.x > 0)
			{
				System.Single[] speeds =
				{
					1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
					2, 4, 6, 8, 10, 15, 16, 17, 18, 19,
					21, 23, 24
				};
				for (Int32 i = 0; i < speeds.Length; i++)
				{
					if (i > 0)
						yield return new WaitForSeconds(0.1f);
					Vector3 velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = speeds[i];
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
		}
	}
}
