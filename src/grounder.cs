/*
 * Runs an enemy that chases the object named "player" when it comes within 8 units on both x and
 * z, cycling two textures and being pushed toward it by physics force. Start looks the player up
 * once, and Update reuses that reference every frame. Hits arrive through takeDamage, which
 * flashes the material red, stops the body and, once health runs out, spawns a heart or a gem plus
 * an explosion before destroying the object. Update then fades the flash back to white.
 * Collisions, and triggers tagged "weapon", knock the body away from the other object on x and z.
 */
using System;
using UnityEngine;

[Serializable]
public class grounder : MonoBehaviour {
	public Texture bat1;
	public Texture bat2;
	/// <summary>
	/// Hit points removed by takeDamage; the object dies at zero or below.
	/// </summary>
	public int health;
	public GameObject heart;
	public GameObject gem;
	public AudioClip hurtSound;
	public GameObject explosion;
	public GameObject hurtAnim;
	float distance;
	float zdistance;
	/// <summary>
	/// Animation clock that rises by 8 per second; passing 1 switches the frame and passing 2 wraps
	/// it to 0.
	/// </summary>
	float counter;
	/// <summary>
	/// Seconds since the last hit, used to time the end of the red flash.
	/// </summary>
	float colorCounter;
	GameObject target;
	
	public grounder () 
	{
		// Default of 2 hit points; a value serialized on the component in the editor replaces it.
		float startHealth = 2f;
		health = (int)startHealth;
	}

	public virtual void Start ()
	{
		target = GameObject.Find ("player");
	}

	public virtual void Update ()
	{
		// Derives a new z from the current z: 0 becomes 0.5 and 1000 becomes 0.4, so the object
		// stays in a thin depth band near 0.5.
		var depth = -transform.position.z / 10000 + 0.5f;
		var position = transform.position;
		position.z = depth;
		transform.position = position;
		counter += Time.deltaTime * 8;
		distance = target.transform.position.x - transform.position.x;
		zdistance = target.transform.position.z - transform.position.z;
		
		// Absolute gaps, so the chase test below covers a box reaching 8 units either way on x and
		// z.
		if(!(distance >= 0))
			distance *= -1;
		
		if(!(zdistance >= 0))
			zdistance *= -1;
		
		if(!(distance >= 8) && !(zdistance >= 8))
		  {
		  		// With counter rising 8 per second, bat1 shows from 1 to 1/8 s and bat2 for the
		  		// next 1/8 s, then the wrap at 2 gives a quarter-second two-frame loop.
		  		if(!(counter <= 0) && GetComponent<Renderer>().material.mainTexture != bat1)
			  		GetComponent<Renderer>().material.mainTexture = bat1;
			  					  					  					  		
				if(!(counter <= 1) && GetComponent<Renderer>().material.mainTexture != bat2)
					GetComponent<Renderer>().material.mainTexture = bat2;
					
				if(!(counter <= 2))
					counter = 0;
			
				if(target != null)
				  {
					var direction = target.transform.position - transform.position;
					direction = direction.normalized;
					// The force is 8000 per second scaled by frame time along a unit vector, so
					// the pull is the same at any distance inside range.
					GetComponent<Rigidbody>().AddForce(direction * (8 * 1000) * Time.deltaTime);
				  }
		  }
  
  		// Green below 1 marks the red flash set by takeDamage; after 0.125 s all three colour
  		// channels return to 1 and alpha is left alone.
  		if(GetComponent<Renderer>().material.color.g != 1)
  		  {
  		  		colorCounter += Time.deltaTime;
  		  		
				if(!(colorCounter <= 0.125f))
				  {
				  		var tint = GetComponent<Renderer>().material.color;
				  		tint.r = 1;
				  		GetComponent<Renderer>().material.color = tint;
				  		tint = GetComponent<Renderer>().material.color;
				  		tint.g = 1;
				  		GetComponent<Renderer>().material.color = tint;
				  		tint = GetComponent<Renderer>().material.color;
				  		tint.b = 1;
				  		GetComponent<Renderer>().material.color = tint;
				  }
  		  }

	}
	
	public virtual void takeDamage (int damage)
	{
		GetComponent<AudioSource>().PlayOneShot(hurtSound);
		int rando;
		var tint = GetComponent<Renderer>().material.color;
		tint.r = 1;
		GetComponent<Renderer>().material.color = tint;
		tint = GetComponent<Renderer>().material.color;
		tint.g = 0;
		GetComponent<Renderer>().material.color = tint;
		tint = GetComponent<Renderer>().material.color;
		tint.b = 0;
		GetComponent<Renderer>().material.color = tint;
		colorCounter = 0;
		health -= damage;
		
		if(health <= 0)
		  {
		  		// Range with int arguments excludes the maximum, so rando is 1, 2 or 3: a heart
		  		// drops one time in three, otherwise a gem.
		  		rando = UnityEngine.Random.Range(1, 4);
		  		
				if(rando == 2)
					Instantiate(heart, transform.position, Quaternion.Euler(0, 180, 0));
				else
					Instantiate(gem, transform.position, Quaternion.Euler(0, 180, 0));
				
				Instantiate(explosion, transform.position, Quaternion.Euler(0, 180, 0));
				// Destroy takes effect at the end of the frame, so the velocity reset and hurt
				// effect below still run on this object.
				Destroy(gameObject);
		  }
		  
		// Cancels the chase momentum at every hit, whether fatal or not.
		GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
	}
	
	public virtual void OnCollisionEnter (Collision other)
	{
		// Pushes at 8 away from the other body on each axis where it sits more than 0.25 off
		// centre. For example, other at x=1 and this at x=2 gives 1 < 1.75, so x velocity becomes
		// 8. An axis within ±0.25 is untouched.
		if(!(other.transform.position.x >= transform.position.x - 0.25f))
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.x = 8;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
		  
		if(!(other.transform.position.x <= transform.position.x + 0.25f))
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.x = -8;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
		  
		if(!(other.transform.position.z >= transform.position.z - 0.25f))
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.z = 8;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
		  
		if(!(other.transform.position.z <= transform.position.z + 0.25f))
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.z = -8;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		// Same push-away rule as a collision, but only for "weapon" triggers and at speed 12; no
		// damage is applied here.
		if(other.tag == "weapon")
		  {
		  		if(!(other.transform.position.x >= transform.position.x - 0.25f))
				  {
				  		var velocity = GetComponent<Rigidbody>().velocity;
				  		velocity.x = 12;
				  		GetComponent<Rigidbody>().velocity = velocity;
				  }
		  
		  		if(!(other.transform.position.x <= transform.position.x + 0.25f))
				  {
				  		var velocity = GetComponent<Rigidbody>().velocity;
				  		velocity.x = -12;
				  		GetComponent<Rigidbody>().velocity = velocity;
				  }
		  
				if(!(other.transform.position.z >= transform.position.z - 0.25f))
				  {
				  		var velocity = GetComponent<Rigidbody>().velocity;
				  		velocity.z = 12;
				  		GetComponent<Rigidbody>().velocity = velocity;
				  }
		  
				if(!(other.transform.position.z <= transform.position.z + 0.25f))
				  {
				  		var velocity = GetComponent<Rigidbody>().velocity;
				  		velocity.z = -12;
				  		GetComponent<Rigidbody>().velocity = velocity;
				  }
		  }
	}
}
