using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class playerhealth_BACKUP_WORKING_WITH_NO_CONTINUES : MonoBehaviour
{
    [NonSerialized]
	public static int health = 3;

    [NonSerialized]
	public static int score;

    [NonSerialized]
	public static int amount;

	public AudioClip hitSound;

	public AudioClip hitSound2;

	public AudioClip hitSound3;

	public GameObject deathAnim;

	public GameObject reviveHeart;

	public GUITexture heart1;

	public GUITexture heart2;

	public GUITexture heart3;

	public GUITexture heart4;

	public Texture heartWhole;

	public Texture heartHalf;

	public Texture heartEmpty;

	public Texture heartHurt;

	public Texture heartHealthy;

	public AudioClip heartSound;

	public Canvas ContinueScreenPanelCanvas;

	public Canvas continueCanvas;

	public Canvas adCanvas;

	public Canvas AdPanelCanvas;

	private bool dead;

	private float colorCounter;

	public virtual void Start()
	{
		if (health < 10)
		{
			health = 3;
		}
	}

	public virtual void ContinueButtonPressed()
	{
		Time.timeScale = 1f;
		if (health < 1)
		{
			health++;
			UnityEngine.Object.Instantiate(reviveHeart, transform.position + new Vector3(0f, 50f, 0f), transform.rotation);
			UnityEngine.Object.Instantiate(reviveHeart, transform.position + new Vector3(0f, 50f, 0f), transform.rotation);
			continueCanvas.enabled = false;
			ContinueScreenPanelCanvas.enabled = false;
			Time.timeScale = 1f;
		}
	}

	public virtual void Update()
	{
		if (GetComponent<Renderer>().material.color.b == 0.25f)
		{
			colorCounter += Time.deltaTime;
			if (colorCounter > 1.35f)
			{
				Color color = GetComponent<Renderer>().material.color;
				color.g = 1f;
				GetComponent<Renderer>().material.color = color;
				Color color2 = GetComponent<Renderer>().material.color;
				color2.b = 1f;
				GetComponent<Renderer>().material.color = color2;
				colorCounter = 0f;
			}
		}
		if (transform.position.y < -9999f)
		{
			string text = Application.loadedLevelName;
			Application.LoadLevel(text);
		}
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if ((other.tag == "enemy" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead)) || (other.tag == "spikes" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead)) || (other.GetComponent<Collider>().tag == "obstacle" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead)))
		{
			GetComponent<AudioSource>().PlayOneShot(hitSound, 0.5f);
			GetComponent<AudioSource>().PlayOneShot(hitSound2, 2f);
			GetComponent<AudioSource>().PlayOneShot(hitSound3, 2f);
			Color color = GetComponent<Renderer>().material.color;
			color.g = 0.25f;
			GetComponent<Renderer>().material.color = color;
			Color color2 = GetComponent<Renderer>().material.color;
			color2.b = 0.25f;
			GetComponent<Renderer>().material.color = color2;
			StartCoroutine(checkHealth());
			if (other.name == "enemybullet(Clone)")
			{
				UnityEngine.Object.Destroy(other.gameObject);
			}
		}
	}

	public virtual void OnCollisionStay(Collision other)
	{
		if (other.collider.tag == "enemy" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead) || (other.collider.tag == "spikes" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead) || (other.collider.tag == "obstacle" && (GetComponent<Renderer>().material.color.b != 0.25f && !dead))))
		{
			GetComponent<AudioSource>().PlayOneShot(hitSound, 0.5f);
			GetComponent<AudioSource>().PlayOneShot(hitSound2, 2f);
			GetComponent<AudioSource>().PlayOneShot(hitSound3, 2f);
			Color color = GetComponent<Renderer>().material.color;
			color.g = 0.25f;
			GetComponent<Renderer>().material.color = color;
			Color color2 = GetComponent<Renderer>().material.color;
			color2.b = 0.25f;
			GetComponent<Renderer>().material.color = color2;
			StartCoroutine(checkHealth());
		}
		if (other.collider.tag == "heart")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			addHealth();
		}
	}

	public virtual IEnumerator checkHealth()
	{
		health--;
		updateHearts();
		if (health <= 0 && !dead)
		{
			continueCanvas.enabled = false;
			ContinueScreenPanelCanvas.enabled = false;
			dead = true;
			GetComponent<Renderer>().enabled = false;
			GetComponent<Rigidbody>().isKinematic = true;
			GetComponent<Collider>().enabled = false;
			UnityEngine.Object.Instantiate(deathAnim, transform.position, Quaternion.Euler(0f, 180f, 0f));
			Time.timeScale = 1f;
			yield return new WaitForSeconds(3.05f);
			adCanvas.enabled = true;
			AdPanelCanvas.enabled = true;
			yield return new WaitForSeconds(0.2f);
			Time.timeScale = 1f;
			yield return new WaitForSeconds(0.2f);
			string lvlName = Application.loadedLevelName;
			Application.LoadLevel(lvlName);
		}
	}

	public virtual void addHealth()
	{
		GetComponent<AudioSource>().PlayOneShot(heartSound);
		health++;
		if (health > 3)
		{
			health = 3;
		}
		updateHearts();
	}

	public virtual void updateHearts()
	{
		if (health == 3)
		{
			heart1.texture = heartWhole;
			heart2.texture = heartWhole;
			heart3.texture = heartWhole;
			heart4.texture = heartHealthy;
		}
		if (health == 2)
		{
			heart1.texture = heartWhole;
			heart2.texture = heartWhole;
			heart3.texture = heartEmpty;
			heart4.texture = heartHealthy;
		}
		if (health == 1)
		{
			heart1.texture = heartWhole;
			heart2.texture = heartEmpty;
			heart3.texture = heartEmpty;
			heart4.texture = heartHurt;
		}
		if (health == 0)
		{
			heart1.texture = heartEmpty;
			heart2.texture = heartEmpty;
			heart3.texture = heartEmpty;
			heart4.texture = heartHealthy;
		}
	}

	public virtual void Main()
	{
		ScoreCurrentScore.currentScore = 0;
	}
}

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
		bool flag = true;
		bulletCounter += Time.deltaTime;
		if (GetComponent<Rigidbody>().velocity.x > 0.5f)
		{
			direction = true;
		}
		if (GetComponent<Rigidbody>().velocity.x < -0.5f)
		{
			direction = false;
		}
		if (direction == flag)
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
			if (touches[i].position.x > (float)(Screen.width / 2) && touches[i].position.x < (float)(Screen.width / 4 * 3) && touches[i].position.y < (float)(Screen.height / 3) && bulletCounter > fireRate)
			{
				GameObject bullet = (GameObject)UnityEngine.Object.Instantiate(currentBullet, transform.position + new Vector3(bulletPos, -0.25f, 0.01f), Quaternion.Euler(0f, 180f, 0f));
				GetComponent<AudioSource>().PlayOneShot(bulletSound);
				if (direction == flag)
				{
					bullet.transform.GetComponent<Rigidbody>().velocity = new Vector3(bulletSpeed, bullet.transform.GetComponent<Rigidbody>().velocity.y, bullet.transform.GetComponent<Rigidbody>().velocity.z);
				}
				else
				{
					bullet.transform.GetComponent<Rigidbody>().velocity = new Vector3(0f - bulletSpeed, bullet.transform.GetComponent<Rigidbody>().velocity.y, bullet.transform.GetComponent<Rigidbody>().velocity.z);
				}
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
			float num = PlayerPrefs.GetFloat("weaponset") + 1f;
			weaponSet = num;
			PlayerPrefs.SetFloat("weaponset", num);
			Start();
		}
	}

	public virtual void Main()
	{
	}
}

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
		target = GameObject.Find("player");
	}

	public virtual void Update()
	{
		bool flag = true;
		distance = target.transform.position.x - transform.position.x;
		ydistance = target.transform.position.y - transform.position.y;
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
				if (direction == flag)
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
			if (distance < 90f && !shooting)
			{
				StartCoroutine(shootBullet());
			}
		}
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
		if (transform.position.y < -10f)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		int num = default(int);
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
				num = UnityEngine.Random.Range(1, 4);
				if (num == 2)
				{
					UnityEngine.Object.Instantiate(heartDrop, transform.position, Quaternion.Euler(0f, 180f, 0f));
				}
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public virtual IEnumerator shootBullet()
	{
		bool flag = true;
		GetComponent<Rigidbody>().velocity = new Vector3(0f, GetComponent<Rigidbody>().velocity.y, GetComponent<Rigidbody>().velocity.z);
		shooting = true;
		float shotPos = 0f;
		float bulletAngle = 0f;
		float bulletVelocity = 0f;
		if (direction == flag)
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
