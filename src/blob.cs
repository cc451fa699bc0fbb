/*
 * Drives a wandering enemy that cycles three textures, moves left, right or idles at random, and
 * flashes a tint when hit. takeDamage lowers health, tints, stops the body, and on death spawns a
 * drop and an explosion. OnTriggerEnter only applies knockback from objects tagged "weapon".
 * Update and takeDamage share hurtCounter, which pauses steering, and colorCounter, which times
 * the tint.
 */
using UnityEngine;
[System.Serializable]
public class blob : MonoBehaviour
{
	public Texture blob1;
	public Texture blob2;
	public Texture blob3;
	float counter;
	int randDir;
	float randTime;
	public int health = 2;
	public float speed = 3;
	public AudioClip hurtSound;
	public GameObject heart;
	public GameObject gem;
	public GameObject explosion;
	float colorCounter;
	public GameObject hurtAnim;
	float hurtCounter;

	// Update is called once per frame
	public virtual void Update()
	{
		// Replaces z with -z/10000 + 0.5 each frame; starting from z = 0 it becomes 0.5, then
		// 0.49995, and settles near 0.49995.
		float temp = -transform.position.z / 10000 + 0.5f;
		transform.position = new Vector3(transform.position.x, transform.position.y, temp);
		
		// At 8 per second each texture shows for 1/8 s, and the counter wraps after 3, giving a
		// 0.375 s loop.
		counter += Time.deltaTime*8;
		randTime -= Time.deltaTime;
		if(counter > 0 && counter < 1)
		{
			if(GetComponent<Renderer>().material.mainTexture != blob1) GetComponent<Renderer>().material.mainTexture = blob1;
		}
		if(counter > 1 && counter < 2)
		{
			if(GetComponent<Renderer>().material.mainTexture != blob2) GetComponent<Renderer>().material.mainTexture = blob2;
		}
		if(counter > 2 && counter < 3)
		{
			if(GetComponent<Renderer>().material.mainTexture != blob3) GetComponent<Renderer>().material.mainTexture = blob3;
		}
		if(counter > 3)
		{
			counter = 0;
		}
		if(randTime < 0)
		{
			randTime = Random.Range(0f, 3.5f);
			// The integer overload excludes the upper bound, so randDir is 1 to 7: two values move
			// left, two move right and three stand still.
			randDir = Random.Range(1, 8);
		}
		// takeDamage zeroes hurtCounter, so steering is skipped for 0.125 s after a hit, leaving
		// the velocity set by the hit in place.
		if (hurtCounter > 0.125f)
		{
			if (randTime > 0)
			{
				if (randDir == 1) GetComponent<Rigidbody>().velocity = new Vector3(-speed, 0, 0);
				if (randDir == 2) GetComponent<Rigidbody>().velocity = new Vector3(speed, 0, 0);
				if(randDir == 3) GetComponent<Rigidbody>().velocity = new Vector3(-speed, 0, 0);
				if(randDir == 4) GetComponent<Rigidbody>().velocity = new Vector3(speed, 0, 0);
				if (randDir >= 5 && randDir <= 7) GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
			}
		}
		else hurtCounter += Time.deltaTime;
		// takeDamage lowers red to 0.5; 0.25 s later red and blue are set back to 1.
		if (GetComponent<Renderer>().material.color.r != 1)
		{
			colorCounter += Time.deltaTime;
			if (colorCounter > .25f)
			{
				var temp5 = 1;
				var color = GetComponent<Renderer>().material.color;
				color.r = temp5;
				GetComponent<Renderer>().material.color = color;
				var temp6 = 1;
				var color5 = GetComponent<Renderer>().material.color;
				color5.b = temp6;
				GetComponent<Renderer>().material.color = color5;
			}
		}
	}
	public virtual void takeDamage(int damage)
	{
		GetComponent<AudioSource>().PlayOneShot(hurtSound);
		var temp4 = 0.5f;
		var color4 = GetComponent<Renderer>().material.color;
		color4.r = temp4;
		GetComponent<Renderer>().material.color = color4;
		var temp3 = 0.5f;
		var color3 = GetComponent<Renderer>().material.color;
		color3.b = temp3;
		GetComponent<Renderer>().material.color = color3;
		colorCounter = 0;
		health -= damage;
		Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
        if (health <= 0)
		{
			// Gives 1 to 3, so a heart drops one time in three and a gem otherwise.
			var random = Random.Range(1, 4);
			if (random == 2) 
			Instantiate(heart, transform.position, Quaternion.Euler(0, 180, 0)); 
			else Instantiate(gem, transform.position, Quaternion.Euler(0, 180, 0));
            Instantiate(explosion, transform.position, Quaternion.Euler(0, 180, 0));
			// Destroy takes effect after the current frame, so the two lines below still run.
			Destroy(gameObject);
		}
		GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		hurtCounter = 0;
	}
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "weapon")
		{
			// Pushes at 12 away from the weapon on each axis where they are more than 0.25 apart;
			// e.g. weapon x = 2, blob x = 3 gives 2 < 2.75, so x velocity becomes +12.
			if (other.transform.position.x < transform.position.x - .25f)
			{
				var temp = 12;
				var velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = temp;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (other.transform.position.x > transform.position.x + .25f)
			{
				var temp2 = -12;
				var velocity2 = GetComponent<Rigidbody>().velocity;
				velocity2.x = temp2;
				GetComponent<Rigidbody>().velocity = velocity2;
			}
			if (other.transform.position.z < transform.position.z - .25f)
			{
				var temp3 = 12;
				var velocity3 = GetComponent<Rigidbody>().velocity;
				velocity3.z = temp3;
				GetComponent<Rigidbody>().velocity = velocity3;
			}
			if (other.transform.position.z > transform.position.z + .25f)
			{
				var temp4 = -12;
				var velocity4 = GetComponent<Rigidbody>().velocity;
				velocity4.z = temp4;
				GetComponent<Rigidbody>().velocity = velocity4;
			}
		}
	}
}
