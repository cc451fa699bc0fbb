/*
 * Runs a hopping enemy that, while the object named "player" is within 12 units on x and 6 on y,
 * faces it, waits jumpSpeed seconds on the ground, then leaps toward it. The touched flag links
 * the parts: a jump clears it, a landing contact in OnCollisionEnter sets it again, and while it
 * is set Update holds horizontal speed at zero. Each weapon trigger costs one hit point and tints
 * the material for 0.125 seconds. At zero health it spawns a death effect and sometimes a heart.
 */
using System;
using UnityEngine;

[Serializable]
public class jumper : MonoBehaviour {
	public AudioClip hurtSound;
	public Texture jumpLeft1;
	public Texture jumpLeft2;
	public Texture jumpRight1;
	public Texture jumpRight2;
	public GameObject deathAnim;
	public GameObject hurtAnim;
	public GameObject heartDrop;
	public int health;
	/// <summary>
	/// Seconds to wait on the ground between jumps.
	/// </summary>
	public float jumpSpeed;
	float counter;
	float colorCounter;
	GameObject target;
	/// <summary>
	/// Facing, where true means right; it is chosen from the player's side before each jump.
	/// </summary>
	bool direction;
	/// <summary>
	/// True while standing; it starts true so the first wait and the facing logic can run.
	/// </summary>
	bool touched;
	float distance;
	float ydistance;
	/// <summary>
	/// Signed x gap to the player, taken at take-off; it drives horizontal speed for the whole
	/// jump.
	/// </summary>
	float playerDist;
	
	public jumper () 
	{
		health = 6;
		jumpSpeed = 2f;
		touched = true;
	}

	public virtual void Start ()
	{
		target = GameObject.Find("player");
		var targets = GameObject.FindGameObjectsWithTag("enemy");
		for (int i = 0, count = targets.Length; i < count; i++)
		  {
		  		var enemy = targets [i];
		  		
				// Turns off collisions with every other "enemy"-tagged object so these pass
				// through each other; its own collider is skipped.
				if(enemy.GetComponent<Collider>() != GetComponent<Collider>())
					Physics.IgnoreCollision(GetComponent<Collider>(), enemy.GetComponent<Collider>());
		  }
	}

	public virtual void Update ()
	{
		distance = target.transform.position.x - transform.position.x;
		ydistance = target.transform.position.y - transform.position.y;
		
		if(!(distance >= 0))
			distance *= -1;
		
		if(!(ydistance >= 0))
			ydistance *= -1;
		
		
		if(!(distance >= 12) && !(ydistance >= 6))
		  {
		  		counter += Time.deltaTime;
				// Only while grounded and still waiting does it turn to face the player; when both
				// x values are equal, the facing is left as it was.
				if(!(counter >= jumpSpeed) && touched)
				  {
						if(!(target.transform.position.x >= transform.position.x) && GetComponent<Renderer>().material.mainTexture != jumpLeft1)
						  {
						  		GetComponent<Renderer>().material.mainTexture = jumpLeft1;
						  		direction = false;
						  }
						  
						if(!(target.transform.position.x <= transform.position.x) && GetComponent<Renderer>().material.mainTexture != jumpRight1)
						  {
						  		GetComponent<Renderer>().material.mainTexture = jumpRight1;
						  		direction = true;
						  }
				  }
		  		
				// Take-off: restart the wait, leave the ground, show the airborne frame for the
				// current facing, and set upward speed to 7.
				if(!(counter <= jumpSpeed))
				  {
				  		playerDist = target.transform.position.x - transform.position.x;
				  		counter = 0;
				  		touched = false;
						
						if(direction)
				  			GetComponent<Renderer>().material.mainTexture = jumpRight2;
						
						if(!direction)
				  			GetComponent<Renderer>().material.mainTexture = jumpLeft2;
						
				  		var velocity = GetComponent<Rigidbody>().velocity;
				  		velocity.y = 7;
				  		GetComponent<Rigidbody>().velocity = velocity;
				  }
		  }
		  
		// While rising faster than 0.5, x speed is 1.5 times the stored gap; a player 4 units to
		// the right gives 6.
		if(!(GetComponent<Rigidbody>().velocity.y <= 0.5f))
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.x = playerDist * 1.5f;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
		  
		if(touched)
		  {
		  		var velocity = GetComponent<Rigidbody>().velocity;
		  		velocity.x = 0;
		  		GetComponent<Rigidbody>().velocity = velocity;
		  }
		  
		// Exact test for the 0.5 red set by a hit; after 0.125 s red and blue return to 1.
		if(GetComponent<Renderer>().material.color.r == 0.5f)
		  {
		  		colorCounter += Time.deltaTime;
		  		
				if(!(colorCounter <= 0.125f))
				  {
				  		var tint = GetComponent<Renderer>().material.color;
				  		tint.r = 1;
				  		GetComponent<Renderer>().material.color = tint;
				  		tint = GetComponent<Renderer>().material.color;
				  		tint.b = 1;
				  		GetComponent<Renderer>().material.color = tint;
				  }
		  }
		  
		// Removes the enemy once it falls below y = -10.
		if(!(transform.position.y >= -10))
			Destroy(gameObject);

	}
	
	public virtual void OnCollisionEnter (Collision other)
	{
		// Only a contact made while not moving downward counts as a landing, which stops the body
		// and marks it grounded.
		if(!(GetComponent<Rigidbody>().velocity.y < 0))
		  {
		  		GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		  		
				if(!(counter <= 3) && direction)
			  		GetComponent<Renderer>().material.mainTexture = jumpRight1;
				  
				if(!(counter <= 3) && !direction)
			  		GetComponent<Renderer>().material.mainTexture = jumpLeft1;
		  		
		  		touched = true;
		  }
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		int rando;
		
		if(other.tag == "weapon")
		  {
		  		GetComponent<AudioSource>().PlayOneShot(hurtSound);
		  		var tint = GetComponent<Renderer>().material.color;
		  		tint.r = 0.5f;
		  		GetComponent<Renderer>().material.color = tint;
		  		tint = GetComponent<Renderer>().material.color;
		  		tint.b = 0.5f;
		  		GetComponent<Renderer>().material.color = tint;
		  		colorCounter = 0;
		  		health--;
		  		Instantiate (hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
		  		
		  		// Random.Range(1, 4) yields 1 to 3, so a heart drops one time in three; the object
		  		// is destroyed either way.
		  		if(health <= 0)
				  {
				  		Instantiate (deathAnim, transform.position, Quaternion.Euler(0, 180, 0));
				  		rando = UnityEngine.Random.Range(1, 4);
						
				  		if(rando == 2)
					  		Instantiate(heartDrop, transform.position, Quaternion.Euler(0, 180, 0));
				  		
				  		Destroy(gameObject);
				  }
		  }
	}
}
