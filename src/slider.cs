/*
 * Drives an enemy that flips between two textures and pulls itself toward the object named
 * "player" with physics force, but only while that object is within 6 units on both x and z.
 * takeDamage, called from elsewhere, tints the material red and removes health, and Update fades
 * the tint back to white after 0.125 s. At zero health it drops a heart or a gem, spawns an
 * explosion and destroys itself. Collisions and weapon triggers push it away from the other object
 * by setting its velocity on each axis.
 */
using System;
using UnityEngine;

[Serializable]
public class slider : MonoBehaviour
{
	public Texture bat1;

	public Texture bat2;

	public int health;

	public GameObject heart;

	public GameObject gem;

	public AudioClip hurtSound;

	public GameObject explosion;

	public GameObject hurtAnim;

	private float distance;

	private float zdistance;

	/// <summary>
	/// Animation clock that advances 8 per second in Update; it is wrapped back to 0 only while the
	/// player is in range.
	/// </summary>
	private float counter;

	/// <summary>
	/// Seconds since the last hit tint; Update compares it against 0.125.
	/// </summary>
	private float colorCounter;

	private GameObject target;

	public slider()
	{
		// Two hits of damage 1 destroy it.
		health = 2;
	}

	public virtual void Start()
	{
		// Found once by name; Update dereferences it every frame, so a scene object named "player"
		// must exist.
		target = GameObject.Find("player");
	}

	public virtual void Update()
	{
		// Replaces z with a value derived from the current z, e.g. z = 0 gives 0.5 and z = 1000
		// gives 0.4; zdistance below is measured from this new z.
		float z = -transform.position.z / 10000 + 0.5f;
		Vector3 position = transform.position;
		position.z = z;
		transform.position = position;
		counter += Time.deltaTime * 8;
		distance = target.transform.position.x - transform.position.x;
		zdistance = target.transform.position.z - transform.position.z;
		// Both gaps are made absolute so the range test works on either side of the player.
		if (!(distance >= 0))
		{
			distance *= -1;
		}
		if (!(zdistance >= 0))
		{
			zdistance *= -1;
		}
		// Chases and animates only while the player is within 6 units on x and on z.
		if (!(distance >= 6) && !(zdistance >= 6))
		{
			// With the clock rising 8 per second, bat1 shows for counter in (0,1] and bat2
			// overrides it for (1,2], so each frame lasts 0.125 s before the wrap at 2.
			if (!(counter <= 0) && GetComponent<Renderer>().material.mainTexture != bat1)
			{
				GetComponent<Renderer>().material.mainTexture = bat1;
			}
			if (!(counter <= 1) && GetComponent<Renderer>().material.mainTexture != bat2)
			{
				GetComponent<Renderer>().material.mainTexture = bat2;
			}
			if (!(counter <= 2))
			{
				counter = 0;
			}
			if (target != null)
			{
				Vector3 vector3 = target.transform.position - transform.position;
				vector3 = vector3.normalized;
				// The direction is normalized, so the pull is 800 per second no matter how far
				// away the player is.
				GetComponent<Rigidbody>().AddForce(vector3 * 800 * Time.deltaTime);
			}
		}
		// Green below 1 marks the red tint set by takeDamage; after 0.125 s all channels are set
		// back to 1, which is white.
		if (GetComponent<Renderer>().material.color.g != 1)
		{
			colorCounter += Time.deltaTime;
			if (!(colorCounter <= 0.125f))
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
		colorCounter = 0;
		health -= damage;
		if (health <= 0)
		{
			// Integer Range excludes its upper bound, so it returns 1, 2 or 3, and a heart drops
			// one time in three, a gem otherwise.
			int random = UnityEngine.Random.Range(1, 4);
			if (random == 2)
			{
				Instantiate(heart, transform.position, Quaternion.Euler(0, 180, 0));
			}
			else
			{
				Instantiate(gem, transform.position, Quaternion.Euler(0, 180, 0));
			}
			Instantiate(explosion, transform.position, Quaternion.Euler(0, 180, 0));
			// Destroy takes effect after the current frame, so the velocity reset and hurt
			// animation below still run on a killing blow.
			Destroy(gameObject);
		}
		GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// If the other object is more than 0.25 to the left, this pushes right at 8; the next
		// checks do the same for the right side and both z sides. Offsets within 0.25 leave that
		// axis's velocity unchanged.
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

	public virtual void OnTriggerEnter(Collider other)
	{
		// Only objects tagged weapon knock it back, using the stronger speed of 12 on each axis.
		if (other.tag == "weapon")
		{
			if (!(other.transform.position.x >= transform.position.x - 0.25f))
			{
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = 12;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (!(other.transform.position.x <= transform.position.x + 0.25f))
			{
				Vector3 velocity2 = GetComponent<Rigidbody>().velocity;
				velocity2.x = -12;
				GetComponent<Rigidbody>().velocity = velocity2;
			}
			if (!(other.transform.position.z >= transform.position.z - 0.25f))
			{
				Vector3 velocity3 = GetComponent<Rigidbody>().velocity;
				velocity3.z = 12;
				GetComponent<Rigidbody>().velocity = velocity3;
			}
			if (!(other.transform.position.z <= transform.position.z + 0.25f))
			{
				Vector3 velocity4 = GetComponent<Rigidbody>().velocity;
				velocity4.z = -12;
				GetComponent<Rigidbody>().velocity = velocity4;
			}
		}
	}
}
