/*
 * Drives an enemy that stays dormant until the player or a weapon touches it, then after half a
 * second becomes a dynamic body. From then on it is pushed toward the object named "player" and
 * plays a four-direction walk cycle chosen from its velocity. The private isAlive flag gates
 * nearly everything: while it is false, Update only adjusts depth and fades the tint, takeDamage
 * does nothing, and weapon triggers wake the monster instead of knocking it back. Once awake,
 * takeDamage tints it pink and removes health, and at zero health it drops a heart or a gem along
 * with an explosion. Weapon triggers push it away at 12 per axis and spawn the hurt animation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class stonemonster : MonoBehaviour
{
	/// <summary>
	/// Each direction has two step frames and one idle frame; the walk cycle shows step one, idle,
	/// step two, idle.
	/// </summary>
	public Texture right1;

	public Texture right2;

	public Texture idleRight;

	public Texture left1;

	public Texture left2;

	public Texture idleLeft;

	public Texture up1;

	public Texture up2;

	public Texture idleUp;

	public Texture down1;

	public Texture down2;

	public Texture idleDown;

	public int health;

	public float speed;

	public AudioClip hurtSound;

	public GameObject heart;

	public GameObject gem;

	public GameObject explosion;

	public GameObject hurtAnim;

	/// <summary>
	/// Walk-cycle clock that advances 6 per second while awake and wraps at 4, so one full cycle
	/// takes about 0.67 s.
	/// </summary>
	private float counter;

	private float colorCounter;

	/// <summary>
	/// Last facing: 1 right, 2 left, 3 up (positive z), 4 down; it starts at 4, matching the
	/// idleDown frame shown on waking.
	/// </summary>
	private int direction;

	/// <summary>
	/// Starts false, so the monster begins dormant; only the collision and trigger handlers set it
	/// to true.
	/// </summary>
	private bool isAlive;

	private GameObject target;

	public stonemonster()
	{
		// Four hits of damage 1 destroy it.
		health = 4;
		speed = 3f;
		direction = 4;
	}

	public virtual void Start()
	{
		target = GameObject.Find("player");
	}

	public virtual void Update()
	{
		// Replaces z with a value derived from the current z: z = 0 becomes 0.5 and z = 1000
		// becomes 0.4.
		float z = -transform.position.z / 10000 + 0.5f;
		Vector3 position = transform.position;
		position.z = z;
		transform.position = position;
		if (isAlive == true)
		{
			counter += Time.deltaTime * 6;
			if (target != null)
			{
				Vector3 vector3 = target.transform.position - transform.position;
				vector3 = vector3.normalized;
				// No distance limit applies; with the default speed of 3, the force is 600 per
				// second along the normalized direction.
				GetComponent<Rigidbody>().AddForce(vector3 * speed * 200 * Time.deltaTime);
			}
			// A velocity beyond 0.5 on an axis picks a facing. The four blocks run in the order
			// right, left, up, down, so when both x and z exceed the threshold, the z block runs
			// last and its frame and direction win.
			if (!(GetComponent<Rigidbody>().velocity.x <= 0.5f))
			{
				direction = 1;
				// Frame windows are (0,1) step one, (1,2) idle, (2,3) step two and (3,4) idle; a
				// counter exactly on an integer matches no window and keeps the current texture
				// for that frame.
				if (!(counter <= 0) && !(counter >= 1) && GetComponent<Renderer>().material.mainTexture != right1)
				{
					GetComponent<Renderer>().material.mainTexture = right1;
				}
				if (!(counter <= 1) && !(counter >= 2) && GetComponent<Renderer>().material.mainTexture != idleRight)
				{
					GetComponent<Renderer>().material.mainTexture = idleRight;
				}
				if (!(counter <= 2) && !(counter >= 3) && GetComponent<Renderer>().material.mainTexture != right2)
				{
					GetComponent<Renderer>().material.mainTexture = right2;
				}
				if (!(counter <= 3) && !(counter >= 4) && GetComponent<Renderer>().material.mainTexture != idleRight)
				{
					GetComponent<Renderer>().material.mainTexture = idleRight;
				}
				// All four blocks share one counter, so a wrap here also restarts the cycle for
				// any block that runs after it.
				if (!(counter <= 4))
				{
					counter = 0;
				}
			}
			if (!(GetComponent<Rigidbody>().velocity.x >= -0.5f))
			{
				direction = 2;
				if (!(counter <= 0) && !(counter >= 1) && GetComponent<Renderer>().material.mainTexture != left1)
				{
					GetComponent<Renderer>().material.mainTexture = left1;
				}
				if (!(counter <= 1) && !(counter >= 2) && GetComponent<Renderer>().material.mainTexture != idleLeft)
				{
					GetComponent<Renderer>().material.mainTexture = idleLeft;
				}
				if (!(counter <= 2) && !(counter >= 3) && GetComponent<Renderer>().material.mainTexture != left2)
				{
					GetComponent<Renderer>().material.mainTexture = left2;
				}
				if (!(counter <= 3) && !(counter >= 4) && GetComponent<Renderer>().material.mainTexture != idleLeft)
				{
					GetComponent<Renderer>().material.mainTexture = idleLeft;
				}
				if (!(counter <= 4))
				{
					counter = 0;
				}
			}
			if (!(GetComponent<Rigidbody>().velocity.z <= 0.5f))
			{
				direction = 3;
				if (!(counter <= 0) && !(counter >= 1) && GetComponent<Renderer>().material.mainTexture != up1)
				{
					GetComponent<Renderer>().material.mainTexture = up1;
				}
				if (!(counter <= 1) && !(counter >= 2) && GetComponent<Renderer>().material.mainTexture != idleUp)
				{
					GetComponent<Renderer>().material.mainTexture = idleUp;
				}
				if (!(counter <= 2) && !(counter >= 3) && GetComponent<Renderer>().material.mainTexture != up2)
				{
					GetComponent<Renderer>().material.mainTexture = up2;
				}
				if (!(counter <= 3) && !(counter >= 4) && GetComponent<Renderer>().material.mainTexture != idleUp)
				{
					GetComponent<Renderer>().material.mainTexture = idleUp;
				}
				if (!(counter <= 4))
				{
					counter = 0;
				}
			}
			if (!(GetComponent<Rigidbody>().velocity.z >= -0.5f))
			{
				direction = 4;
				if (!(counter <= 0) && !(counter >= 1) && GetComponent<Renderer>().material.mainTexture != down1)
				{
					GetComponent<Renderer>().material.mainTexture = down1;
				}
				if (!(counter <= 1) && !(counter >= 2) && GetComponent<Renderer>().material.mainTexture != idleDown)
				{
					GetComponent<Renderer>().material.mainTexture = idleDown;
				}
				if (!(counter <= 2) && !(counter >= 3) && GetComponent<Renderer>().material.mainTexture != down2)
				{
					GetComponent<Renderer>().material.mainTexture = down2;
				}
				if (!(counter <= 3) && !(counter >= 4) && GetComponent<Renderer>().material.mainTexture != idleDown)
				{
					GetComponent<Renderer>().material.mainTexture = idleDown;
				}
				if (!(counter <= 4))
				{
					counter = 0;
				}
			}
			// Only an exactly zero velocity shows the idle frame for the last facing; small
			// nonzero speeds under 0.5 on both axes keep whatever texture was last set.
			if (GetComponent<Rigidbody>().velocity == new Vector3(0, 0, 0))
			{
				if (direction == 1)
				{
					GetComponent<Renderer>().material.mainTexture = idleRight;
				}
				if (direction == 2)
				{
					GetComponent<Renderer>().material.mainTexture = idleLeft;
				}
				if (direction == 3)
				{
					GetComponent<Renderer>().material.mainTexture = idleUp;
				}
				if (direction == 4)
				{
					GetComponent<Renderer>().material.mainTexture = idleDown;
				}
			}
		}
		// The hit tint sets green to 0.5, so any green other than 1 means the monster is tinted;
		// after 0.25 s the colour returns to white.
		if (GetComponent<Renderer>().material.color.g != 1)
		{
			colorCounter += Time.deltaTime;
			if (!(colorCounter <= 0.25f))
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
		// Damage is ignored while dormant.
		if (isAlive == true)
		{
			GetComponent<AudioSource>().PlayOneShot(hurtSound);
			Color color = GetComponent<Renderer>().material.color;
			color.r = 1;
			GetComponent<Renderer>().material.color = color;
			Color color2 = GetComponent<Renderer>().material.color;
			color2.g = 0.5f;
			GetComponent<Renderer>().material.color = color2;
			Color color3 = GetComponent<Renderer>().material.color;
			color3.b = 0.5f;
			GetComponent<Renderer>().material.color = color3;
			colorCounter = 0;
			health -= damage;
			if (health <= 0)
			{
				// Range(1, 4) yields 1, 2 or 3, so a heart drops one time in three and a gem
				// otherwise.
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
				// Destroy is deferred to the end of the frame, so the velocity reset below still
				// runs on a killing blow.
				Destroy(gameObject);
			}
			// Stops the body on every hit, so the chase force has to build speed up again.
			GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		}
	}

	public virtual IEnumerator OnCollisionEnter(Collision other)
	{
		// Unity runs this handler as a coroutine. Touching the player or a weapon while dormant
		// shows idleDown, waits 0.5 s, then hands the body to physics and wakes the monster.
		if (other.collider.tag == "Player" && !isAlive || other.collider.tag == "weapon" && !isAlive)
		{
			GetComponent<Renderer>().material.mainTexture = idleDown;
			yield return new WaitForSeconds(0.5f);
			GetComponent<Rigidbody>().isKinematic = false;
			isAlive = true;
		}
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		// When awake and hit by a weapon, this pushes the monster away at 12 on each axis where
		// the weapon is more than 0.25 off-centre, then spawns the hurt animation.
		if (isAlive == true && other.tag == "weapon")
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
			Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
		}
		// This block never overlaps the one above, because that block does not change isAlive; a
		// weapon trigger wakes a dormant monster the same way a collision does.
		if (!isAlive && other.tag == "weapon")
		{
			GetComponent<Renderer>().material.mainTexture = idleDown;
			yield return new WaitForSeconds(0.5f);
			GetComponent<Rigidbody>().isKinematic = false;
			isAlive = true;
		}
	}
}
