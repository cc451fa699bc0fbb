/*
 * Fires the player's bullets from touches in one screen zone, facing the way the player last
 * moved. The bullet prefab and fire rate come from the saved weaponset preference, which Start
 * reads. A gem pickup raises that preference by one and calls Start again to apply it at once.
 * Other pickups only play a sound and are removed.
 */
using System;
using UnityEngine;

[Serializable]
public class playerweapons : MonoBehaviour
{
	public GameObject bullet1;

	public GameObject bullet2;

	public GameObject bullet3;

	public float bulletSpeed = 20f;

	public AudioClip bulletSound;

	public AudioClip pickupSound;

	public AudioClip gempickupSound;

	private float bulletCounter;

	private float bulletPos;

	private bool direction = true;

	private float weaponSet;

	private GameObject currentBullet;

	private float fireRate = 0.25f;

	public virtual void Start()
	{
		// A value of 0 gives bullet1 every 0.25 s, 1 gives bullet2 every 0.2 s, and 2 or more
		// gives bullet3 every 0.15 s.
		if (PlayerPrefs.GetFloat("weaponset") == 0f)
		{
			currentBullet = bullet1;
			fireRate = 0.25f;
		}
		if (PlayerPrefs.GetFloat("weaponset") == 1f)
		{
			currentBullet = bullet2;
			fireRate = 0.2f;
		}
		if (!(PlayerPrefs.GetFloat("weaponset") < 2f))
		{
			currentBullet = bullet3;
			fireRate = 0.15f;
		}
	}

	public virtual void Update()
	{
		bulletCounter += Time.deltaTime;
		// Speeds within 0.5 of zero keep the last facing, so standing still fires the way the
		// player last moved.
		if (GetComponent<Rigidbody>().velocity.x > 0.5f)
		{
			direction = true;
		}
		if (GetComponent<Rigidbody>().velocity.x < -0.5f)
		{
			direction = false;
		}
		if (direction)
		{
			if (bulletPos != 0.5f)
			{
				bulletPos = 0.5f;
			}
		}
		if (!direction)
		{
			if (bulletPos != -0.5f)
			{
				bulletPos = -0.5f;
			}
		}
		if (Input.touchCount <= 0)
		{
			return;
		}
		Touch[] touches = Input.touches;
		int i = 0;
		int length = touches.Length;
		while (i < length)
		{
			// The zone is the third quarter of the width and the bottom third of the height. On an
			// 800 by 480 screen that is x between 400 and 600 (integer 800 / 4 * 3 = 600) and y
			// below 160.
			if (touches[i].position.x > Screen.width / 2 && touches[i].position.x < Screen.width / 4 * 3 && touches[i].position.y < Screen.height / 3 && bulletCounter > fireRate)
			{
				GameObject bullet = (GameObject)UnityEngine.Object.Instantiate(currentBullet, transform.position + new Vector3(bulletPos, -0.25f, 0.01f), Quaternion.Euler(0f, 180f, 0f));
				GetComponent<AudioSource>().PlayOneShot(bulletSound);
				if (direction)
				{
					bullet.transform.GetComponent<Rigidbody>().velocity = new Vector3(bulletSpeed, bullet.transform.GetComponent<Rigidbody>().velocity.y, bullet.transform.GetComponent<Rigidbody>().velocity.z);
				}
				else
				{
					bullet.transform.GetComponent<Rigidbody>().velocity = new Vector3(-bulletSpeed, bullet.transform.GetComponent<Rigidbody>().velocity.y, bullet.transform.GetComponent<Rigidbody>().velocity.z);
				}
				// The timer is reset inside the loop, so a second touch in the same frame cannot
				// fire too.
				bulletCounter = 0f;
			}
			i++;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "pickup")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			GetComponent<AudioSource>().PlayOneShot(pickupSound);
		}
		if (other.tag == "gem")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			GetComponent<AudioSource>().PlayOneShot(gempickupSound);
			weaponSet = PlayerPrefs.GetFloat("weaponset") + 1f;
			PlayerPrefs.SetFloat("weaponset", weaponSet);
			Start();
		}
	}

	public virtual void Main()
	{
	}
}
