/*
 * Drives an enemy that chases the object named "player" while it is within 160 horizontally and 80
 * vertically, flipping a two-frame animation toward the player's side and pushing itself with a
 * force. Each hit from an object tagged "weapon" costs one health, tints it, knocks it back and
 * spawns a hurt effect; at zero it spawns a death effect and sometimes a heart. Any collision
 * pushes it away at a lower speed. Update and OnTriggerEnter share the tint through the red
 * channel and colorCounter.
 */
using UnityEngine;
[System.Serializable]
public class floater : MonoBehaviour
{
	float counter;
	public GameObject deathAnim;
	public GameObject hurtAnim;
	public GameObject heartDrop;
	public int health = 4;
	GameObject target;
	public float jumpSpeed = 2;
	bool direction;
	public Texture left1;
	public Texture left2;
	public Texture right1;
	public Texture right2;
	float distance;
	float ydistance;
	float frameRate = 6;
	float colorCounter;
	public AudioClip hurtSound;
	// Use this for initialization
	public virtual void Start()
	{
		// Looked up once; Update reads target's position every frame.
		target = GameObject.Find("player");
	}
	// Update is called once per frame
	public virtual void Update()
	{
		// Absolute gaps; e.g. player at x = 100 and floater at x = 250 give distance 150, inside
		// the 160 range.
		distance = target.transform.position.x - transform.position.x;
		ydistance = target.transform.position.y - transform.position.y;
		if(distance < 0)
		{
			distance *= -1;
		}
		if(ydistance < 0)
		{
			ydistance *= -1;
		}
		// Equal x leaves direction as it was.
		if(target.transform.position.x > transform.position.x) direction = true;
		if(target.transform.position.x < transform.position.x) direction = false;	
		if (distance < 160 && ydistance < 80)
		{
            // At 6 per second each texture lasts 1/6 s; out of range the counter stops, freezing
            // the current frame.
            counter += Time.deltaTime * frameRate;
            if (direction)
            {
                if (counter > 0)
                {
                    if (GetComponent<Renderer>().material.mainTexture != right1) GetComponent<Renderer>().material.mainTexture = right1;
                }
                if (counter > 1)
                {
                    if (GetComponent<Renderer>().material.mainTexture != right2) GetComponent<Renderer>().material.mainTexture = right2;
                }
                if (counter > 2)
                {
                    counter = 0;
                }
            }
            if (direction == false)
            {
                if (counter > 0)
                {
                    if (GetComponent<Renderer>().material.mainTexture != left1) GetComponent<Renderer>().material.mainTexture = left1;
                }
                if (counter > 1)
                {
                    if (GetComponent<Renderer>().material.mainTexture != left2) GetComponent<Renderer>().material.mainTexture = left2;
                }
                if (counter > 2)
                {
                    counter = 0;
                }
            }
            if (target != null)
            {
                var direction2 = target.transform.position - transform.position;
                direction2 = direction2.normalized;
                // The unit direction includes y, so the pull works in every axis at 1500 per
                // second; at 60 fps that is about 25 per frame.
                GetComponent<Rigidbody>().AddForce(direction2 * 1500 * Time.deltaTime);
            }
        }
		// Exact match on the 0.5 set by a hit; red and blue return to 1 after 0.125 s.
		if(GetComponent<Renderer>().material.color.r == .5f)
		{
			colorCounter += Time.deltaTime;
			if(colorCounter > .125f)
			{
				var temp3 = 1;
				var color2 = GetComponent<Renderer>().material.color;
				color2.r = temp3;
				GetComponent<Renderer>().material.color = color2;
				var temp4 = 1;
				var color4 = GetComponent<Renderer>().material.color;
				color4.b = temp4;
				GetComponent<Renderer>().material.color = color4;
			}
		}
	}
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "weapon")
		{
			GetComponent<AudioSource>().PlayOneShot(hurtSound);
			var temp5 = 0.5f;
			var color3 = GetComponent<Renderer>().material.color;
			color3.r = temp5;
			GetComponent<Renderer>().material.color = color3;
			var temp6 = 0.5f;
			var color6 = GetComponent<Renderer>().material.color;
			color6.b = temp6;
			GetComponent<Renderer>().material.color = color6;
			colorCounter = 0;
			// With the default health of 4, the fourth weapon hit kills.
			health -= 1;
			Instantiate(hurtAnim, transform.position, Quaternion.Euler(0, 180, 0));
			// Knockback of 12 away from the weapon on each axis where they are more than 0.25
			// apart.
			if (other.transform.position.x < transform.position.x - .25f)
			{
				var temp7 = 12;
				var velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = temp7;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (other.transform.position.x > transform.position.x + .25f)
			{
				var temp8 = -12;
				var velocity2 = GetComponent<Rigidbody>().velocity;
				velocity2.x = temp8;
				GetComponent<Rigidbody>().velocity = velocity2;
			}
			if (other.transform.position.z < transform.position.z - .25f)
			{
				var temp9 = 12;
				var velocity3 = GetComponent<Rigidbody>().velocity;
				velocity3.z = temp9;
				GetComponent<Rigidbody>().velocity = velocity3;
			}
			if (other.transform.position.z > transform.position.z + .25f)
			{
				var temp10 = -12;
				var velocity4 = GetComponent<Rigidbody>().velocity;
				velocity4.z = temp10;
				GetComponent<Rigidbody>().velocity = velocity4;
			}
			if (health <= 0)
			{
				Instantiate(deathAnim, transform.position, Quaternion.Euler(0, 180, 0));
				// Random.Range(1, 4) returns 1 to 3, so a heart drops one time in three; otherwise
				// nothing drops.
				var random = Random.Range(1, 4);
				if (random == 2) Instantiate(heartDrop, transform.position, Quaternion.Euler(0, 180, 0));
				Destroy(gameObject);
			}
		}
	}
	/// <summary>
	/// Runs for any collider, whatever its tag, pushing away at 8 on each axis where the other
	/// object is more than 0.25 off; e.g. other at z = 5, floater at z = 3 gives 5 &gt; 3.25, so z
	/// velocity becomes -8.
	/// </summary>
	public virtual void OnCollisionEnter(Collision other)
	{
			if (other.transform.position.x < transform.position.x - .25f)
			{
				var temp = 8;
				var velocity = GetComponent<Rigidbody>().velocity;
				velocity.x = temp;
				GetComponent<Rigidbody>().velocity = velocity;
			}
			if (other.transform.position.x > transform.position.x + .25f)
			{
				var temp2 = -8;
				var velocity2 = GetComponent<Rigidbody>().velocity;
				velocity2.x = temp2;
				GetComponent<Rigidbody>().velocity = velocity2;
			}
			if (other.transform.position.z < transform.position.z - .25f)
			{
				var temp3 = 8;
				var velocity3 = GetComponent<Rigidbody>().velocity;
				velocity3.z = temp3;
				GetComponent<Rigidbody>().velocity = velocity3;
			}
			if (other.transform.position.z > transform.position.z + .25f)
			{
				var temp4 = -8;
				var velocity4 = GetComponent<Rigidbody>().velocity;
				velocity4.z = temp4;
				GetComponent<Rigidbody>().velocity = velocity4;
			}
	}
}
