using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class stonemonster : MonoBehaviour
{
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

	private float counter;

	private float colorCounter;

	private int direction;

	private bool isAlive;

	private GameObject target;

	public stonemonster()
	{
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
				(GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(vector3 * speed * 200 * Time.deltaTime);
			}
			if (!((double)(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity.x <= 0.5f))
			{
				direction = 1;
				if (!((double)counter <= (double)0) && !((double)counter >= (double)1) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != right1)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = right1;
				}
				if (!((double)counter <= (double)1) && !((double)counter >= (double)2) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleRight)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleRight;
				}
				if (!((double)counter <= (double)2) && !((double)counter >= (double)3) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != right2)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = right2;
				}
				if (!((double)counter <= (double)3) && !((double)counter >= (double)4) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleRight)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleRight;
				}
				if (!((double)counter <= (double)4))
				{
					counter = 0;
				}
			}
			if (!((double)(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity.x >= -0.5f))
			{
				direction = 2;
				if (!((double)counter <= (double)0) && !((double)counter >= (double)1) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != left1)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = left1;
				}
				if (!((double)counter <= (double)1) && !((double)counter >= (double)2) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleLeft)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleLeft;
				}
				if (!((double)counter <= (double)2) && !((double)counter >= (double)3) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != left2)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = left2;
				}
				if (!((double)counter <= (double)3) && !((double)counter >= (double)4) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleLeft)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleLeft;
				}
				if (!((double)counter <= (double)4))
				{
					counter = 0;
				}
			}
			if (!((double)(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity.z <= 0.5f))
			{
				direction = 3;
				if (!((double)counter <= (double)0) && !((double)counter >= (double)1) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != up1)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = up1;
				}
				if (!((double)counter <= (double)1) && !((double)counter >= (double)2) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleUp)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleUp;
				}
				if (!((double)counter <= (double)2) && !((double)counter >= (double)3) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != up2)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = up2;
				}
				if (!((double)counter <= (double)3) && !((double)counter >= (double)4) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleUp)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleUp;
				}
				if (!((double)counter <= (double)4))
				{
					counter = 0;
				}
			}
			if (!((double)(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity.z >= -0.5f))
			{
				direction = 4;
				if (!((double)counter <= (double)0) && !((double)counter >= (double)1) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != down1)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = down1;
				}
				if (!((double)counter <= (double)1) && !((double)counter >= (double)2) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleDown)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleDown;
				}
				if (!((double)counter <= (double)2) && !((double)counter >= (double)3) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != down2)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = down2;
				}
				if (!((double)counter <= (double)3) && !((double)counter >= (double)4) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != idleDown)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleDown;
				}
				if (!((double)counter <= (double)4))
				{
					counter = 0;
				}
			}
			if ((GetComponent(typeof(Rigidbody)) as Rigidbody).velocity == new Vector3(0, 0, 0))
			{
				if (direction == 1)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleRight;
				}
				if (direction == 2)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleLeft;
				}
				if (direction == 3)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleUp;
				}
				if (direction == 4)
				{
					(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleDown;
				}
			}
		}
		if ((double)(GetComponent(typeof(Renderer)) as Renderer).material.color.g != (double)1)
		{
			colorCounter += Time.deltaTime;
			if (!((double)colorCounter <= 0.25f))
			{
				int num = 1;
				Color color = (GetComponent(typeof(Renderer)) as Renderer).material.color;
				color.r = (float)num;
				(GetComponent(typeof(Renderer)) as Renderer).material.color = color;
				int num2 = 1;
				Color color2 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
				color2.g = (float)num2;
				(GetComponent(typeof(Renderer)) as Renderer).material.color = color2;
				int num3 = 1;
				Color color3 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
				color3.b = (float)num3;
				(GetComponent(typeof(Renderer)) as Renderer).material.color = color3;
			}
		}
	}

	public virtual void takeDamage(int damage)
	{
		if (isAlive == true)
		{
			(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(hurtSound);
			int num2 = 1;
			Color color = (GetComponent(typeof(Renderer)) as Renderer).material.color;
			color.r = (float)num2;
			(GetComponent(typeof(Renderer)) as Renderer).material.color = color;
			Color color2 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
			color2.g = 0.5f;
			(GetComponent(typeof(Renderer)) as Renderer).material.color = color2;
			Color color3 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
			color3.b = 0.5f;
			(GetComponent(typeof(Renderer)) as Renderer).material.color = color3;
			colorCounter = 0;
			health -= damage;
			if (health <= 0)
			{
				int num = UnityEngine.Random.Range(1, 4);
				if (num == 2)
				{
					Instantiate(heart, transform.position, Quaternion.Euler(0, 180, 0));
				}
				else
				{
					Instantiate(gem, transform.position, Quaternion.Euler(0, 180, 0));
				}
				Instantiate(explosion, transform.position, Quaternion.Euler(0, 180, 0));
				Destroy(gameObject);
			}
			(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = new Vector3(0, 0, 0);
		}
	}

	public virtual IEnumerator OnCollisionEnter(Collision other)
	{
		if (other.collider.tag == "Player" && !isAlive || other.collider.tag == "weapon" && !isAlive)
		{
			(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleDown;
			yield return new WaitForSeconds(0.5f);
			(GetComponent(typeof(Rigidbody)) as Rigidbody).isKinematic = false;
			isAlive = true;
		}
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (isAlive == true && other.tag == "weapon")
		{
			if (!((double)other.transform.position.x >= (double)(transform.position.x - 0.25f)))
			{
				int num = 12;
				Vector3 velocity = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
				velocity.x = (float)num;
				(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity;
			}
			if (!((double)other.transform.position.x <= (double)(transform.position.x + 0.25f)))
			{
				int num2 = -12;
				Vector3 velocity2 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
				velocity2.x = (float)num2;
				(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity2;
			}
			if (!((double)other.transform.position.z >= (double)(transform.position.z - 0.25f)))
			{
				int num3 = 12;
				Vector3 velocity3 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
				velocity3.z = (float)num3;
				(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity3;
			}
			if (!((double)other.transform.position.z <= (double)(transform.position.z + 0.25f)))
			{
				int num4 = -12;
				Vector3 velocity4 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
				velocity4.z = (float)num4;
				(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity4;
			}
			Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
		}
		if (!isAlive && other.tag == "weapon")
		{
			(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = idleDown;
			yield return new WaitForSeconds(0.5f);
			(GetComponent(typeof(Rigidbody)) as Rigidbody).isKinematic = false;
			isAlive = true;
		}
	}
}
