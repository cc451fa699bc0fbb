/*
 * Drives an enemy that becomes active once the object named player is within 25 units on both x
 * and z. While active it alternates between two textures and moves along negative x. takeDamage
 * tints it red, and Update clears the tint about an eighth of a second later; on death it spawns a
 * drop and an explosion. Collisions push it away from whatever it hits.
 */
using System;
using UnityEngine;

[Serializable]
public class swooper : MonoBehaviour
{
	public Texture bat1;

	public Texture bat2;

	public int health;

	public GameObject heart;

	public GameObject gem;

	public AudioClip swoopSound;

	public AudioClip hurtSound;

	public GameObject explosion;

	public AudioClip runIntoSound;

	public AudioClip runIntoSound2;

	public AudioClip runIntoSound3;

	public GameObject hurtAnim;

	private float distance;

	private float zdistance;

	/// <summary>
	/// Seconds into the two-second texture cycle; it grows every frame, even while the player is
	/// out of range.
	/// </summary>
	private float counter;

	private float colorCounter;

	private GameObject target;

	public swooper() : base()
	{
		// A default instance dies after two hits of damage 1.
		health = 2;
	}

	public virtual void Start()
	{
		// Update reads target's position every frame, so the scene needs an object named player.
		target = GameObject.Find("player");
	}

	public virtual void Update()
	{
		counter += Time.deltaTime * 1f;
		distance = target.transform.position.x - transform.position.x;
		zdistance = target.transform.position.z - transform.position.z;
		// Absolute offsets: player x 10 and swooper x 30 give -20, flipped to 20, which is inside
		// range.
		if (!(distance >= 0f))
		{
			distance = distance * -1f;
		}
		if (!(zdistance >= 0f))
		{
			zdistance = zdistance * -1f;
		}
		// The active zone is a 50 by 50 square centered on the swooper; y is ignored.
		if (!(distance >= 25f) && !(zdistance >= 25f))
		{
			// From 0 to 1 second bat1 shows; past 1 second bat2 is assigned last, and past 2
			// seconds the cycle restarts.
			if (!(counter <= 0f) && GetComponent<Renderer>().material.mainTexture != bat1)
			{
				GetComponent<Renderer>().material.mainTexture = bat1;
			}
			if (!(counter <= 1f) && GetComponent<Renderer>().material.mainTexture != bat2)
			{
				GetComponent<Renderer>().material.mainTexture = bat2;
			}
			if (!(counter <= 2f))
			{
				counter = 0f;
			}
			if (target != null)
			{
				Vector3 a = target.transform.position - transform.position;
				Vector3 vector = a.normalized;
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				// Only x is overwritten, so the swooper moves toward negative x at 8 units per
				// second while y and z keep their physics values.
				velocity.x = -8;
				GetComponent<Rigidbody>().velocity = velocity;
			}
		}
		// A green channel below 1 marks the red tint set by takeDamage; once it has lasted over
		// 0.125 seconds, the color returns to white.
		if (GetComponent<Renderer>().material.color.g != 1f)
		{
			colorCounter += Time.deltaTime;
			if (!(colorCounter <= 1f / 8f))
			{
				Color color = GetComponent<Renderer>().material.color;
				color.r = 1;
				GetComponent<Renderer>().material.color = color;
				Color color2 = GetComponent<Renderer>().material.color;
				color2.g = 1;
				GetComponent<Renderer>().material.color = color2;
				Color color3 = GetComponent<Renderer>().material.color;
				color3.b = 1;
				GetComponent<Renderer>().material.color = color3;
			}
		}
	}

	public virtual void takeDamage(int damage)
	{
		GetComponent<AudioSource>().PlayOneShot(hurtSound);
		Color color = GetComponent<Renderer>().material.color;
		color.r = 1;
		GetComponent<Renderer>().material.color = color;
		Color color2 = GetComponent<Renderer>().material.color;
		color2.g = 0;
		GetComponent<Renderer>().material.color = color2;
		Color color3 = GetComponent<Renderer>().material.color;
		color3.b = 0;
		GetComponent<Renderer>().material.color = color3;
		colorCounter = 0f;
		health = health - damage;
		if (health <= 0)
		{
			// The integer upper bound is exclusive, so random is 1, 2 or 3: a heart drops one time
			// in three, and a gem otherwise.
			int random = UnityEngine.Random.Range(1, 4);
			if (random == 2)
			{
				UnityEngine.Object.Instantiate(heart, transform.position, Quaternion.Euler(0f, 180f, 0f));
			}
			if (random != 2)
			{
				UnityEngine.Object.Instantiate(gem, transform.position, Quaternion.Euler(0f, 180f, 0f));
			}
			UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.Euler(0f, 180f, 0f));
			// Destroy takes effect at the end of the frame, so the lines below still run on a
			// fatal hit.
			UnityEngine.Object.Destroy(gameObject);
		}
		GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 0f);
		UnityEngine.Object.Instantiate(hurtAnim, transform.position, Quaternion.Euler(0f, 180f, 0f));
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// On each axis the swooper is pushed away from an object whose center is over 0.25 off:
		// other x 4 and swooper x 5 set x velocity to +8.
		if (!(other.transform.position.x >= transform.position.x - 0.25f))
		{
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.x = 8;
			GetComponent<Rigidbody>().velocity = velocity;
		}
		if (!(other.transform.position.x <= transform.position.x + 0.25f))
		{
			Vector3 velocity2 = GetComponent<Rigidbody>().velocity;
			velocity2.x = -8;
			GetComponent<Rigidbody>().velocity = velocity2;
		}
		if (!(other.transform.position.z >= transform.position.z - 0.25f))
		{
			Vector3 velocity3 = GetComponent<Rigidbody>().velocity;
			velocity3.z = 8;
			GetComponent<Rigidbody>().velocity = velocity3;
		}
		if (!(other.transform.position.z <= transform.position.z + 0.25f))
		{
			Vector3 velocity4 = GetComponent<Rigidbody>().velocity;
			velocity4.z = -8;
			GetComponent<Rigidbody>().velocity = velocity4;
		}
	}

	public virtual void OnTriggerEnter(Collider info)
	{
		if (info.tag == "Player")
		{
			GetComponent<AudioSource>().PlayOneShot(runIntoSound);
			GetComponent<AudioSource>().PlayOneShot(runIntoSound2);
			GetComponent<AudioSource>().PlayOneShot(runIntoSound3, 0.15f);
		}
	}
}
