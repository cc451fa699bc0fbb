/*
 * Fires bullets for the player. Keys set the facing, and a touch in one screen zone spawns a
 * bullet on that side and sends it horizontally, at most one shot per 0.25 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class newplayerweapons : MonoBehaviour {
	public GameObject bullet1;
	public float bulletSpeed;
	public AudioClip bulletSound;
	float bulletCounter;
	float bulletPos;
	bool direction;
	float weaponSet;
	GameObject currentBullet;
	float fireRate;
	
	public newplayerweapons () 
	{
		bulletSpeed = 20;
		direction = true;
		fireRate = 0.25f;
	}

	public virtual void Start ()
	{
		currentBullet = bullet1;
	}

	public virtual void Update ()
	{
		bulletCounter += Time.deltaTime;
		
		if(Input.GetKey("d") || Input.GetKey("right"))
			direction = true;
		
		if(Input.GetKey("a") || Input.GetKey("left"))
			direction = false;
			
		// The spawn offset follows facing, 0.5 units to the right or left of the player.
		if(direction)
		  {
		  		if(bulletPos != 0.5f)
					bulletPos = 0.5f;
		  }
		  
		if(!direction)
		  {
		  		if(bulletPos != -0.5f)
					bulletPos = -0.5f;
		  }
		  
		if(Input.touchCount > 0)
		  {
		  		GameObject bulletFired;
		  		var touches = Input.touches;
		  		for (int i = 0, count = touches.Length; i < count; i++)
				  {
				  		Touch touch = touches[i];
				  		// The fire zone is the third quarter of the width and the lower third of
				  		// the height, since touch y starts at the bottom. On 1920×1080 that is x
				  		// between 960 and 1440 and y below 360.
				  		if(!(touch.position.x <= Screen.width / 2))
							if(!(touch.position.x >= Screen.width / 4 * 3))
								if(!(touch.position.y >= Screen.height / 3))
									if(!(bulletCounter <= fireRate))
								  	{
								  			bulletFired = (GameObject)Instantiate(currentBullet, transform.position + new Vector3(bulletPos, -0.25f, 0.01f), Quaternion.Euler(0, 180, 0));
											GetComponent<AudioSource>().PlayOneShot(bulletSound);
											
									  		if(direction)
										  	{
										  			var velocity = bulletFired.transform.GetComponent<Rigidbody>().velocity;
										  			velocity.x = bulletSpeed;
										  			bulletFired.transform.GetComponent<Rigidbody>().velocity = velocity;
										  	}
										  	else
										  	{
										  			var velocity = bulletFired.transform.GetComponent<Rigidbody>().velocity;
										  			velocity.x = -bulletSpeed;
										  			bulletFired.transform.GetComponent<Rigidbody>().velocity = velocity;
										  	}
										  	
										  	// Resetting the cooldown makes later touches in the
										  	// same frame fail the fireRate test, so at most one
										  	// bullet leaves per frame.
										  	bulletCounter = 0;
								  	}
				  }
		  }
	}
}
