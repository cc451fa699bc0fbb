/*
 * Drives a chasing enemy toward the object named "player" while that object is within 160 units
 * horizontally and 80 vertically. In that range it pushes its rigidbody toward the target and
 * alternates two textures for the side the target is on. A weapon trigger plays a sound, tints the
 * material, knocks the enemy back and lowers health; at zero health it spawns a death effect,
 * sometimes a heart, and destroys itself. The hit sets red and blue to 0.5 and resets
 * colorCounter, which Update uses to restore the colour. Plain collisions push it away more
 * gently.
 */
using System;

[Serializable]
public class Hornets_Follow : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip hurtSound;
	
	public UnityEngine.Texture left1;
	public UnityEngine.Texture left2;
	public UnityEngine.Texture right1;
	public UnityEngine.Texture right2;
	
	public UnityEngine.GameObject deathAnim;
	public UnityEngine.GameObject hurtAnim;
	
	public UnityEngine.GameObject heartDrop;
	
	public int health = 4;
	
	public float jumpSpeed = 2;
	
	/// <summary>
	/// Animation clock advanced by frameRate per second: above 0 shows the first frame, above 1 the
	/// second, and above 2 it wraps to 0.
	/// </summary>
	private float counter;
	
	private float colorCounter;
	
	private UnityEngine.GameObject target;
	
	/// <summary>
	/// True while the target is to the right; when both x positions are equal it keeps its previous
	/// value.
	/// </summary>
	private bool direction;
	
	private float distance;
	private float ydistance;
	private float frameRate = 6;
	
	public virtual void Start()
	{
		target = UnityEngine.GameObject.Find("player");
	}
	
	public virtual void Update()
	{
		distance = this.target.transform.position.x - this.transform.position.x;
		ydistance = this.target.transform.position.y - this.transform.position.y;
		if ( this.distance >= 0 )
		{
		}
		else
		{
			this.distance *= -1;
		}
		if ( this.ydistance >= 0 )
		{
		}
		else
		{
			this.ydistance *= -1;
		}
		if ( this.target.transform.position.x > this.transform.position.x )
		{
			this.direction = true;
		}
		if ( this.target.transform.position.x < this.transform.position.x )
		{
			this.direction = false;
		}
		// Chase only inside a 160 by 80 box around the enemy; outside it the texture stays on its
		// current frame and no force is applied.
		if ( this.distance < 160 && this.ydistance < 80 )
		{
			// At 6 per second, counter passes 1 after about 0.17 s, so each texture shows for
			// about a sixth of a second and a full cycle takes about a third.
			counter += UnityEngine.Time.deltaTime * frameRate;
			if ( this.direction )
			{
				if ( this.counter > 0 && ((( this.GetComponent<UnityEngine.Renderer>().material.mainTexture == this.right1 )?1:0)) == 0 )
				{
					this.GetComponent<UnityEngine.Renderer>().material.mainTexture = this.right1;
				}
				// Once counter exceeds 1 the first branch also ran this frame, so this later
				// assignment decides which texture is shown.
				if ( this.counter > 1 && ((( this.GetComponent<UnityEngine.Renderer>().material.mainTexture == this.right2 )?1:0)) == 0 )
				{
					this.GetComponent<UnityEngine.Renderer>().material.mainTexture = this.right2;
				}
				if ( this.counter > 2 )
				{
					this.counter = 0;
				}
			}
			if ( !this.direction )
			{
				if ( this.counter > 0 && ((( this.GetComponent<UnityEngine.Renderer>().material.mainTexture == this.left1 )?1:0)) == 0 )
				{
					this.GetComponent<UnityEngine.Renderer>().material.mainTexture = this.left1;
				}
				if ( this.counter > 1 && ((( this.GetComponent<UnityEngine.Renderer>().material.mainTexture == this.left2 )?1:0)) == 0 )
				{
					this.GetComponent<UnityEngine.Renderer>().material.mainTexture = this.left2;
				}
				if ( this.counter > 2 )
				{
					this.counter = 0;
				}
			}
			if ( ((( this.target != null )?1:0)) != 0 )
			{
				// A unit direction times 1600 times deltaTime scales the push by frame time, e.g.
				// 1600 × 0.016 ≈ 25.6 in a 60 fps frame.
				UnityEngine.Vector3 forward = this.target.transform.position - this.transform.position;
				forward = forward.normalized;
				int speed = 1600;
				this.GetComponent<UnityEngine.Rigidbody>().AddForce(forward * speed * UnityEngine.Time.deltaTime);
			}
		}
		// An exact compare works because the hit handler writes exactly 0.5; once red is reset to
		// 1 this block stops running.
		if ( this.GetComponent<UnityEngine.Renderer>().material.color.r == 0.5f )
		{
			colorCounter += UnityEngine.Time.deltaTime;
			if ( colorCounter > 0.125f )
			{
				UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
				color.r = 1;
				color.b = 1;
				this.GetComponent<UnityEngine.Renderer>().material.color = color;
			}
		}
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if ( other.tag == "weapon" )
		{
			this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(hurtSound);
			UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
			color.r = 0.5f;
			color.b = 0.5f;
			this.GetComponent<UnityEngine.Renderer>().material.color = color;
			colorCounter = 0;
			health--;
			UnityEngine.Object.Instantiate(this.hurtAnim, this.transform.position, UnityEngine.Quaternion.Euler(0, 180, 0));
			// Knockback away from the weapon: a weapon more than 0.25 units to the left sets x
			// velocity to +12, and one to the right sets -12. Within that band the axis keeps its
			// velocity, and z follows the same rule.
			if ( other.transform.position.x < this.transform.position.x - 0.25f )
			{
				int x = 12;
				UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
				velocity.x = x;
				this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
			}
			if ( other.transform.position.x > this.transform.position.x + 0.25f )
			{
				int x = -12;
				UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
				velocity.x = x;
				this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
			}
			if ( other.transform.position.z < this.transform.position.z - 0.25f )
			{
				int z = 12;
				UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
				velocity.z = z;
				this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
			}
			if ( other.transform.position.z > this.transform.position.z + 0.25f )
			{
				int z = -12;
				UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
				velocity.z = z;
				this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
			}
			if ( health <= 0 )
			{
				UnityEngine.Object.Instantiate(this.deathAnim, this.transform.position, UnityEngine.Quaternion.Euler(0, 180, 0));
				// Integer Random.Range excludes its upper bound, so x is 1, 2 or 3 and a heart
				// drops one time in three.
				int x = UnityEngine.Random.Range(1, 4);
				if ( x == 2 )
				{
					UnityEngine.Object.Instantiate(this.heartDrop, this.transform.position, UnityEngine.Quaternion.Euler(0, 180, 0));
				}
				UnityEngine.Object.Destroy(this.gameObject);
			}
		}
	}
	
	public virtual void OnCollisionEnter(UnityEngine.Collision other)
	{
		// Same away-from-contact rule as the weapon knockback, but at speed 8 and for any
		// collision.
		if ( other.transform.position.x < this.transform.position.x - 0.25f )
		{
			int x = 8;
			UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
			velocity.x = x;
			this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
		}
		if ( other.transform.position.x > this.transform.position.x + 0.25f )
		{
			int x = -8;
			UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
			velocity.x = x;
			this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
		}
		if ( other.transform.position.z < this.transform.position.z - 0.25f )
		{
			int z = 8;
			UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
			velocity.z = z;
			this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
		}
		if ( other.transform.position.z > this.transform.position.z + 0.25f )
		{
			int z = -8;
			UnityEngine.Vector3 velocity = this.GetComponent<UnityEngine.Rigidbody>().velocity;
			velocity.z = z;
			this.GetComponent<UnityEngine.Rigidbody>().velocity = velocity;
		}
	}
	
	public virtual void Main()
	{
	}
}
