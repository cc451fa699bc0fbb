/*
 * Drives a Rigidbody runner from keyboard and touch input each frame. Steering keys change
 * horizontal speed, and releasing them pushes the body toward a 16 to 26 cruise band. A downward
 * raycast decides whether a jump starts from the ground or counts as an air jump. Every method
 * works on the same Rigidbody velocity, fetched through GetComponent each time, so Update's
 * per-frame writes and the trigger coroutines' timed writes overwrite each other's x and y values.
 * Trigger contacts with mushrooms, springs and obstacles change speed, and falling below fallLimit
 * reloads the current scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
/// <summary>
/// Component for the player body; needs a Rigidbody and an AudioSource on the same GameObject,
/// since every method fetches them with GetComponent.
/// </summary>
[Serializable]
public class playercontrolsGoodJustYouCanDoubleJumpInfinitely : MonoBehaviour
{
	public GameObject doubleJumpEffect;
	public float walkSpeed;
	public float jumpHeight;
	public float fallLimit;
	public AudioClip jumpSound;
	public AudioClip jumpTwiceSound;
	/// <summary>
	/// Set by a ground jump and cleared only by an air jump; while it is true and the jump input is
	/// held, vertical speed is reset to 22 every frame.
	/// </summary>
	bool isJumping;
	/// <summary>
	/// Shared by the ground check and the air-jump check, so the air-jump test reads whatever the
	/// latest raycast wrote, including one made inside the touch loop.
	/// </summary>
	RaycastHit hit;
	/// <summary>
	/// Seconds since the last jump sound; 0.225 gates the ground-jump sound and 0.3 gates the air
	/// jump.
	/// </summary>
	float jumpCounter;
	/// <summary>
	/// Keeps a second mushroom boost from starting while one is still running.
	/// </summary>
	bool boosting;
	/// <summary>
	/// Defaults applied at construction; values serialized on the component can replace them.
	/// </summary>
	public playercontrolsGoodJustYouCanDoubleJumpInfinitely()
	{
		walkSpeed = 14;
		jumpHeight = 5;
		fallLimit = -10;
	}
	/// <summary>
	/// Rigidbody.velocity hands back a copy, so one axis is changed on a copy here and the caller
	/// must assign the whole vector back.
	/// </summary>
	static Vector3 WithX(Vector3 velocity, float x)
	{
		velocity.x = x;
		return velocity;
	}
	static Vector3 WithY(Vector3 velocity, float y)
	{
		velocity.y = y;
		return velocity;
	}
	public virtual  void Update()
	{
		// Grows every frame, even while no jump happens.
		jumpCounter += Time.deltaTime;
		// Jumping is handled only in the else branch, so no jump starts while a steering key is
		// held.
		if (Input.GetKey("a") || Input.GetKey("d") || Input.GetKey("left") || Input.GetKey("right"))
		{
			if (Input.GetKey("a") || Input.GetKey("left"))
			{
				// Reversing direction first zeroes the opposite speed, so turning is immediate.
				if (GetComponent<Rigidbody>().velocity.x > 0)
					GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 0);
				// Checked before subtracting, so speed can pass -walkSpeed by one step; at dt 0.02
				// each step is 48 × 0.02 = 0.96, and reaching -14 from 0 takes about 15 frames.
				if (GetComponent<Rigidbody>().velocity.x > -walkSpeed)
					GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, GetComponent<Rigidbody>().velocity.x - 30 * 1.6f * Time.deltaTime);
			}
			if (Input.GetKey("d") || Input.GetKey("right"))
			{
				if (GetComponent<Rigidbody>().velocity.x < 0)
					GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 0);
				// At dt 0.02 this adds 8 × 0.02 = 0.16 per frame, so reaching 14 from 0 takes
				// about 88 frames. If both directions are held, both branches run in the same
				// frame.
				if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
					GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, GetComponent<Rigidbody>().velocity.x + 5 * 1.6f * Time.deltaTime);
			}
		}
		else
		{
			// Adds 0.85 and then clamps to 16..26: 3 becomes 3.85 and then 16, while 25.5 becomes
			// 26.35 and then 26.
			GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, GetComponent<Rigidbody>().velocity.x + 0.85f);
			if (GetComponent<Rigidbody>().velocity.x < 16)
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 16);
			if (GetComponent<Rigidbody>().velocity.x > 26)
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 26);
			// The ray starts 0.25 below the pivot and has no length limit; the body counts as
			// grounded when the hit is closer than 1.34.
			if (Physics.Raycast(transform.position - new Vector3(0,0.25f,0), new Vector3(0,-1,0), out hit))
			{
				if (hit.distance < 1.34f)
				{
					if (Input.GetKey("space"))
					{
						GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 17);
						isJumping = true;
						// Only limits how often the sound plays; the jump itself happens on every
						// grounded frame with space held.
						if (jumpCounter > 0.225f)
						{
							GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
							jumpCounter = 0;
						}
					}
				}
			}
			// Runs in the same frame as a ground jump, so holding space turns the 17 into 22 at
			// once.
			if (isJumping == true)
			{
				// Parsed as space OR (p AND isJumping).
				if (Input.GetKey("space") || Input.GetKey("p") && isJumping == true)
				{
					GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 22);
					if (jumpCounter > 0.3f)
					{
						// An air jump needs the ray to be farther than 1.35 or to have no
						// transform; between 1.34 and 1.35 neither a ground jump nor an air jump
						// fires.
						if (hit.distance > 1.35f || hit.transform == null)
						{
							if (isJumping == true)
							{
								GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
								GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
								Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(100,10,0));
								jumpCounter = 0;
								// Ends the 22-per-frame lift until the next ground jump sets the
								// flag again.
								isJumping = false;
							}
						}
					}
				}
			}
			// Touch input repeats the keyboard jump logic once per active touch.
			if (Input.touchCount > 0)
			{
				foreach (var touch in Input.touches)
				{
					// Screen.width × 1 is the full width, so this admits any on-screen x.
					if (touch.position.x < Screen.width * (1 / 1f))
					{
						// Touch y is measured from the bottom; on a 1050-pixel screen the limit is
						// 1000, which ignores touches in the top band.
						if (touch.position.y < Screen.height / 1.05f)
						{
							if (Physics.Raycast(transform.position - new Vector3(0,0.25f,0), new Vector3(0,-1,0), out hit))
							{
								if (hit.distance < 1.34f)
								{
									// Unlike the keyboard path, a touch ground jump needs the
									// surface tagged "track".
									if (hit.transform.tag == "track")
									{
										GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 17);
										isJumping = true;
										if (jumpCounter > 0.225f)
										{
											GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
											jumpCounter = 0;
										}
									}
								}
							}
							// A touch air jump needs exactly one finger down.
							if (isJumping == true && Input.touchCount == 1)
							{
								GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 22);
								if (jumpCounter > 0.3f)
								{
									if (hit.distance > 1.35f || hit.transform == null)
									{
										if (isJumping == true)
										{
											// Also refuses the air jump while the ray still hits a
											// "track" surface beyond 1.35.
											if (hit.transform == null || hit.transform.tag != "track")
											{
												GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
												GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
												Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(0,0,0));
												jumpCounter = 0;
												isJumping = false;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Reloading the active scene by name recreates this object, which resets all of its
		// fields.
		if (transform.position.y < fallLimit)
		{
			string level;
			level = Application.loadedLevelName;
			Application.LoadLevel(level);
		}
	}
	/// <summary>
	/// Unity runs this IEnumerator message as a coroutine on every physics step of overlap; the
	/// boosting flag and the x &lt; 40 check limit it to one boost at a time. It holds x at 35 for
	/// 23 writes at 0.1 s intervals, then steps down by one to 24, taking about 3.4 s in all.
	/// </summary>
	public virtual  IEnumerator OnTriggerStay(Collider info)
	{
		if (info.tag == "mushroom")
		{
			if (GetComponent<Rigidbody>().velocity.x < 40 && !boosting)
			{
				boosting = true;
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 35);
				yield return new WaitForSeconds(0.1f);
				// Ramp down from 34 to 24, one unit per 0.1 s.
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 34);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 33);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 32);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 31);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 30);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 29);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 28);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 27);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 26);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 25);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 24);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 24);
				// Cleared only after the last write, so touching a mushroom again earlier does
				// nothing.
				boosting = false;
			}
		}
	}
	public virtual  void OnTriggerEnter(Collider other)
	{
		// The spring lift replaces vertical speed outright, whatever the current fall speed is.
		if (other.tag == "spring")
			GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 42);
		// Starts for every trigger entered; the coroutine filters by tag itself, so for other tags
		// it ends at once.
		StartCoroutine(OnTriggerHit(other));
	}
	/// <summary>
	/// An obstacle sets vertical speed to 15, and only when moving right it holds x at 1 for ten
	/// 0.1 s steps, then climbs 2, 4, …, 24 over about 1.2 s. No flag guards it, so overlapping
	/// hits run parallel coroutines that each write x.
	/// </summary>
	public virtual  IEnumerator OnTriggerHit(Collider other)
	{
		if (other.tag == "obstacle")
		{
			GetComponent<Rigidbody>().velocity = WithY(GetComponent<Rigidbody>().velocity, 15);
			// Leftward or stopped bodies get only the vertical bounce.
			if (GetComponent<Rigidbody>().velocity.x > 0)
			{
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 1);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 2);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 4);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 6);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 8);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 10);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 15);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 16);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 17);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 18);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 19);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 21);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 23);
				yield return new WaitForSeconds(0.1f);
				GetComponent<Rigidbody>().velocity = WithX(GetComponent<Rigidbody>().velocity, 24);
			}
		}
	}
}
