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

	private float counter;

	private float colorCounter;

	private GameObject target;

	public slider()
	{
		float num = 2f;
		health = (int)(Math.Floor((double)num));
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
		counter += Time.deltaTime * 8;
		distance = target.transform.position.x - transform.position.x;
		zdistance = target.transform.position.z - transform.position.z;
		if (!((double)distance >= (double)0))
		{
			distance *= (float)-1;
		}
		if (!((double)zdistance >= (double)0))
		{
			zdistance *= (float)-1;
		}
		if (!((double)distance >= (double)6) && !((double)zdistance >= (double)6))
		{
			if (!((double)counter <= (double)0) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != bat1)
			{
				(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = bat1;
			}
			if (!((double)counter <= (double)1) && (GetComponent(typeof(Renderer)) as Renderer).material.mainTexture != bat2)
			{
				(GetComponent(typeof(Renderer)) as Renderer).material.mainTexture = bat2;
			}
			if (!((double)counter <= (double)2))
			{
				counter = 0;
			}
			if (target != null)
			{
				Vector3 vector3 = target.transform.position - transform.position;
				vector3 = vector3.normalized;
				(GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(vector3 * 800 * Time.deltaTime);
			}
		}
		if ((double)(GetComponent(typeof(Renderer)) as Renderer).material.color.g != (double)1)
		{
			colorCounter += Time.deltaTime;
			if (!((double)colorCounter <= 0.125f))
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
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(hurtSound);
		int num2 = 1;
		Color color = (GetComponent(typeof(Renderer)) as Renderer).material.color;
		color.r = (float)num2;
		(GetComponent(typeof(Renderer)) as Renderer).material.color = color;
		Color color2 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
		color2.g = 0;
		(GetComponent(typeof(Renderer)) as Renderer).material.color = color2;
		Color color3 = (GetComponent(typeof(Renderer)) as Renderer).material.color;
		color3.b = 0;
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
		Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (!((double)other.transform.position.x >= (double)(transform.position.x - 0.25f)))
		{
			int num = 8;
			Vector3 velocity = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
			velocity.x = (float)num;
			(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity;
		}
		if (!((double)other.transform.position.x <= (double)(transform.position.x + 0.25f)))
		{
			int num2 = -8;
			Vector3 velocity2 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
			velocity2.x = (float)num2;
			(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity2;
		}
		if (!((double)other.transform.position.z >= (double)(transform.position.z - 0.25f)))
		{
			int num3 = 8;
			Vector3 velocity3 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
			velocity3.z = (float)num3;
			(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity3;
		}
		if (!((double)other.transform.position.z <= (double)(transform.position.z + 0.25f)))
		{
			int num4 = -8;
			Vector3 velocity4 = (GetComponent(typeof(Rigidbody)) as Rigidbody).velocity;
			velocity4.z = (float)num4;
			(GetComponent(typeof(Rigidbody)) as Rigidbody).velocity = velocity4;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "weapon")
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
		}
	}
}
