/*
 * Drives a rigidbody runner from keys and touches: with no steering key held, it keeps rightward
 * speed between 16 and 26. A short downward raycast onto a "track" surface allows a jump, and
 * holding jump afterward raises the lift and can fire one double jump. The keyboard and touch
 * paths in Update share isJumping, hit and jumpCounter, so one path's raycast result feeds the
 * other's checks. Trigger callbacks add springs, plus coroutines that step x velocity through
 * tables every 0.1 s. Falling below fallLimit reloads the level.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class playercontrolsPRETTYGOODusingTRACK : MonoBehaviour
{
	public GameObject doubleJumpEffect;
	
	/// <summary>
	/// Steering caps x speed at this magnitude in either direction.
	/// </summary>
	public float walkSpeed = 14.0f;
	
	public float jumpHeight = 5.0f;
	
	public float fallLimit = -10;
	
	public AudioClip jumpSound;
	
	public AudioClip jumpTwiceSound;
	
	private bool isJumping;
	
	/// <summary>
	/// Shared raycast result; the double-jump test reads whatever the last raycast left here.
	/// </summary>
	private RaycastHit hit;
	
	/// <summary>
	/// Seconds since the last jump sound; it gates the sounds and the double jump.
	/// </summary>
	private float jumpCounter;
	
	/// <summary>
	/// Set while a boost runs so a lingering trigger does not start another.
	/// </summary>
	private bool boosting;
	
	public virtual void Update()
	{
		jumpCounter += Time.deltaTime;
		string stackTheCuesandRunWithThem;
		int index;
		Touch[] touches;
		int touchTotal;
		Vector3 velocity;
		float speedX;
		
		if (((Input.GetKey("a") || Input.GetKey("d")) || Input.GetKey("left")) || Input.GetKey("right"))
		{
			// Left first zeroes any rightward x, then accelerates at 48 per second toward
			// -walkSpeed; right accelerates at only 8 per second toward walkSpeed.
			if (Input.GetKey("a") || Input.GetKey("left"))
			{
				if (GetComponent<Rigidbody>().velocity.x > 0)
				{
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}
				if (GetComponent<Rigidbody>().velocity.x > -walkSpeed)
				{
					speedX = GetComponent<Rigidbody>().velocity.x - 48 * Time.deltaTime;
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = speedX;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
			if (Input.GetKey("d") || Input.GetKey("right"))
			{
				if (GetComponent<Rigidbody>().velocity.x < 0)
				{
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = 0;
					GetComponent<Rigidbody>().velocity = velocity;
				}
				if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
				{
					speedX = GetComponent<Rigidbody>().velocity.x + 8 * Time.deltaTime;
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.x = speedX;
					GetComponent<Rigidbody>().velocity = velocity;
				}
			}
		}
		else
		{
			// With no steering key, x gains 0.85 per frame and is then clamped to 16..26, e.g.
			// 25.5 becomes 26.35, clipped to 26. Jumps are only checked in this branch, so holding
			// a steering key blocks them.
			speedX = GetComponent<Rigidbody>().velocity.x + 0.85f;
			velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = speedX;
			GetComponent<Rigidbody>().velocity = velocity;
			if (GetComponent<Rigidbody>().velocity.x < 16)
			{
				velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 16;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (GetComponent<Rigidbody>().velocity.x > 26)
			{
				velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 26;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			// The ray starts 0.25 below the pivot; a "track" hit closer than 1.34 counts as
			// grounded.
			if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && hit.distance < 1.34f && Input.GetKey("space") && hit.transform.tag == "track")
			{
				velocity = GetComponent<Rigidbody>().velocity;
				velocity.y = 17;
				GetComponent<Rigidbody>().velocity = velocity;
				isJumping = true;
				if (jumpCounter > 0.225f)
				{
					GetComponent<AudioSource>().PlayOneShot(jumpSound, 2.0f);
					jumpCounter = 0;
				}
			}
			// This also runs on the jump frame, so y goes from 17 to 22 at once; jumpCounter was
			// just reset, so the 0.3 s test fails then.
			if (isJumping)
			{
				if (Input.GetKey("space") || Input.GetKey("p"))
				{
					velocity = GetComponent<Rigidbody>().velocity;
					velocity.y = 22;
					GetComponent<Rigidbody>().velocity = velocity;
					// && binds tighter than ||, so this reads: no hit transform, or a hit farther
					// than 1.35 that is not track.
					if (jumpCounter > 0.3f && (hit.transform == null || hit.distance > 1.35f && hit.transform.tag != "track") && isJumping)
					{
						GetComponent<AudioSource>().PlayOneShot(jumpSound, 2.0f);
						GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
						Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(100, 10, 0));
						jumpCounter = 0;
						isJumping = false;
					}
				}
			}
			if (Input.touchCount > 0)
			{
				index = 0;
				touches = Input.touches;
				for (touchTotal = touches.Length; index < touchTotal; index++)
				{
					// Dividing by 1 leaves the full width; touches in the top strip above
					// height/1.05 are ignored.
					if (touches[index].position.x < Screen.width / 1)
					{
						if (touches[index].position.y < Screen.height / 1.05f)
						{
							if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && hit.distance < 1.34f && hit.transform.tag == "track")
							{
								velocity = GetComponent<Rigidbody>().velocity;
								velocity.y = 17;
								GetComponent<Rigidbody>().velocity = velocity;
								isJumping = true;
								if (jumpCounter > 0.225f)
								{
									GetComponent<AudioSource>().PlayOneShot(jumpSound, 2.0f);
									jumpCounter = 0;
								}
							}
							// The extra lift and the double jump need exactly one touch.
							if (isJumping && Input.touchCount == 1)
							{
								velocity = GetComponent<Rigidbody>().velocity;
								velocity.y = 22;
								GetComponent<Rigidbody>().velocity = velocity;
								if (jumpCounter > 0.3f && (hit.transform == null || hit.distance > 1.35f && hit.transform.tag != "track") && isJumping)
								{
									GetComponent<AudioSource>().PlayOneShot(jumpSound, 2.0f);
									GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
									Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(0, 0, 0));
									jumpCounter = 0;
									isJumping = false;
								}
							}
						}
					}
				}
			}
		}
		if (transform.position.y < fallLimit)
		{
			stackTheCuesandRunWithThem = Application.loadedLevelName;
			Application.LoadLevel(stackTheCuesandRunWithThem);
		}
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run this as a coroutine; boosting keeps repeated calls from
	/// running the table again.
	/// </summary>
	public virtual IEnumerator OnTriggerStay(Collider info)
	{
		if (info.tag == "mushroom")
		{
			if (GetComponent<Rigidbody>().velocity.x < 40 && !boosting)
			{
				boosting = true;
				float[] boostSpeeds = {
					35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
					35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
					35, 35, 35, 34, 33, 32, 31, 30, 29, 28,
					27, 26, 25, 24, 24
				};
				// The first speed applies at once, the rest 0.1 s apart (34 waits, about 3.4 s),
				// holding 35 and then easing to 24; y and z are kept.
				for (int step = 0; step < boostSpeeds.Length; step++)
				{
					if (step > 0)
					{
						yield return new WaitForSeconds(0.1f);
					}
					GetComponent<Rigidbody>().velocity = new Vector3(boostSpeeds[step], GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
				}
				boosting = false;
			}
		}
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "spring")
		{
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = 42;
			GetComponent<Rigidbody>().velocity = velocity;
		}
		// Started for every trigger; OnTriggerHit filters by tag.
		StartCoroutine(OnTriggerHit(other));
	}
	
	public virtual IEnumerator OnTriggerHit(Collider other)
	{
		if (other.tag == "obstacle")
		{
			GetComponent<Rigidbody>().velocity = new Vector3(GetComponent<Rigidbody>().velocity.x, 15, GetComponent<Rigidbody>().velocity.z);
			if (GetComponent<Rigidbody>().velocity.x > 0)
			{
				// Knockback runs only while moving right: x drops to 1 for ten steps, then climbs
				// to 24. Between steps, Update's no-key branch lifts x back to at least 16.
				float[] recoverySpeeds = {
					1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
					2, 4, 6, 8, 10, 15, 16, 17, 18, 19,
					21, 23, 24
				};
				for (int step = 0; step < recoverySpeeds.Length; step++)
				{
					if (step > 0)
					{
						yield return new WaitForSeconds(0.1f);
					}
					GetComponent<Rigidbody>().velocity = new Vector3(recoverySpeeds[step], GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
				}
			}
		}
	}
		
	public virtual void Main()
	{
		
	}
}
