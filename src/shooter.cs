/*
 * An enemy that acts only while the object named player is within 160 units across and 80 up or
 * down. Between 90 and 160 units it walks toward the player at speed 6, flipping between two
 * textures. Nearer than 90 it stops and shoots through the shootBullet coroutine, and the shooting
 * flag keeps that to one run at a time. Hits from weapon triggers flash it. When its health runs
 * out (the sixth hit at the default of 6) it dies, with a one in three chance of dropping a heart.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class shooter : MonoBehaviour
{
	public AudioClip hurtSound;

	public AudioClip shootSound;

	public int health = 6;

	public Texture left1;

	public Texture left2;

	public Texture right1;

	public Texture right2;

	public Texture jumpLeft;

	public Texture jumpRight;

	public Texture shootLeft;

	public Texture shootRight;

	public GameObject deathAnim;

	public GameObject hurtAnim;

	public GameObject enemyBullet;

	public GameObject heartDrop;

	private float counter;

	private float colorCounter;

	private GameObject target;

	private bool direction;

	private float distance;

	private float ydistance;

	private float frameRate = 8f;

	private bool shooting;

	private RaycastHit hitLeft;

	private RaycastHit hitRight;

	private RaycastHit hitDown;

	public virtual void Start()
	{
		// Looked up once by name, so Update follows whichever object was called player at Start.
		target = GameObject.Find("player");
	}

	public virtual void Update()
	{
		distance = target.transform.position.x - transform.position.x;
		ydistance = target.transform.position.y - transform.position.y;
		// Both gaps are made absolute. Facing comes separately from the signed x positions, and
		// equal x keeps the last facing.
		if (!(distance >= 0f))
		{
			distance *= -1f;
		}
		if (!(ydistance >= 0f))
		{
			ydistance *= -1f;
		}
		if (target.transform.position.x > transform.position.x)
		{
			direction = true;
		}
		if (target.transform.position.x < transform.position.x)
		{
			direction = false;
		}
		if (distance < 160f && ydistance < 80f)
		{
			// At frameRate 8 the counter gains 8 per second. The first texture shows while the
			// counter is in (0, 1] and the second in (1, 2], then it resets, so each texture lasts
			// 1/8 s.
			counter += Time.deltaTime * frameRate;
			if (distance > 90f && distance < 160f)
			{
				if (!direction)
				{
					GetComponent<Rigidbody>().velocity = new Vector3(-6f, GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
					if (counter > 0f && GetComponent<Renderer>().material.mainTexture != left1)
					{
						GetComponent<Renderer>().material.mainTexture = left1;
					}
					if (counter > 1f && GetComponent<Renderer>().material.mainTexture != left2)
					{
						GetComponent<Renderer>().material.mainTexture = left2;
					}
					if (counter > 2f)
					{
						counter = 0f;
					}
				}
				if (direction)
				{
					GetComponent<Rigidbody>().velocity = new Vector3(6f, GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
					if (counter > 0f && GetComponent<Renderer>().material.mainTexture != right1)
					{
						GetComponent<Renderer>().material.mainTexture = right1;
					}
					if (counter > 1f && GetComponent<Renderer>().material.mainTexture != right2)
					{
						GetComponent<Renderer>().material.mainTexture = right2;
					}
					if (counter > 2f)
					{
						counter = 0f;
					}
				}
			}
			// At exactly 90 units the enemy neither walks nor shoots.
			if (distance < 90f && !shooting)
			{
				StartCoroutine(shootBullet());
			}
		}
		// The exact 0.5 green written by a hit marks the flash. Once 0.125 s have passed since the
		// hit, green and blue go back to 1.
		if (GetComponent<Renderer>().material.color.g == 0.5f)
		{
			colorCounter += Time.deltaTime;
			if (colorCounter > 0.125f)
			{
				Color color = GetComponent<Renderer>().material.color;
				color.g = 1f;
				GetComponent<Renderer>().material.color = color;
				Color color2 = GetComponent<Renderer>().material.color;
				color2.b = 1f;
				GetComponent<Renderer>().material.color = color2;
			}
		}
		// Falling below y -10 removes the enemy.
		if (transform.position.y < -10f)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "weapon")
		{
			GetComponent<AudioSource>().PlayOneShot(hurtSound);
			Color color = GetComponent<Renderer>().material.color;
			color.g = 0.5f;
			GetComponent<Renderer>().material.color = color;
			Color color2 = GetComponent<Renderer>().material.color;
			color2.b = 0.5f;
			GetComponent<Renderer>().material.color = color2;
			colorCounter = 0f;
			health--;
			UnityEngine.Object.Instantiate(hurtAnim, transform.position, Quaternion.Euler(0f, 180f, 0f));
			if (health <= 0)
			{
				UnityEngine.Object.Instantiate(deathAnim, transform.position, Quaternion.Euler(0f, 180f, 0f));
				// Range with int arguments leaves out the upper bound, giving 1, 2 or 3, so a
				// heart drops one time in three.
				int random = UnityEngine.Random.Range(1, 4);
				if (random == 2)
				{
					UnityEngine.Object.Instantiate(heartDrop, transform.position, Quaternion.Euler(0f, 180f, 0f));
				}
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// At the start it stops horizontal motion and fixes the shooting texture, the offset and a
	/// bullet speed of 12 toward the current facing. It waits 1.5 s to fire, then 1.5 s more before
	/// clearing the flag, so shots come at most every 3 s.
	/// </summary>
	public virtual IEnumerator shootBullet()
	{
		GetComponent<Rigidbody>().velocity = new Vector3(0f, GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
		shooting = true;
		float shotPos = 0f;
		float bulletAngle = 0f;
		float bulletVelocity = 0f;
		if (direction)
		{
			GetComponent<Renderer>().material.mainTexture = shootRight;
			shotPos = 0.5f;
			bulletAngle = 0f;
			bulletVelocity = 12f;
		}
		if (!direction)
		{
			GetComponent<Renderer>().material.mainTexture = shootLeft;
			shotPos = -0.5f;
			bulletAngle = 180f;
			bulletVelocity = -12f;
		}
		yield return new WaitForSeconds(1.5f);
		GetComponent<AudioSource>().PlayOneShot(shootSound);
		GameObject bullet = (GameObject)UnityEngine.Object.Instantiate(enemyBullet, transform.position + new Vector3(shotPos, 0.5f, 0f), Quaternion.Euler(0f, 180f, bulletAngle));
		bullet.GetComponent<Rigidbody>().velocity = new Vector3(bulletVelocity, bullet.GetComponent<Rigidbody>().velocity.y, bullet.GetComponent<Rigidbody>().velocity.z);
		yield return new WaitForSeconds(1.5f);
		shooting = false;
	}

	public virtual void Main()
	{
	}
}
