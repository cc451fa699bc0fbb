/*
 * Tracks the player's hearts in a static count shared by every instance. It takes a hit while the
 * player stays in contact with an enemy, spikes or obstacle, and adds hearts from heart pickups. A
 * hit tints the material's green and blue to 0.25, and that exact blue value doubles as a flag:
 * further hits are ignored until Update puts both back to 1 after 1.35 s. Each hit runs
 * checkHealth, which lowers the count and redraws the four heart icons. At zero it plays the death
 * sequence and reloads the current level.
 */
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
		// Any count under 10 becomes 3 at Start, so a level starts with full hearts. A count of 10
		// or more is kept.
		if (health < 10)
		{
			health = 3;
		}
	}

	/// <summary>
	/// Acts only while the count is below 1. It then adds one heart, spawns two revive hearts 50
	/// units above the player and hides both continue canvases.
	/// </summary>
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
		// Compares with exactly 0.25, the value a hit writes, so the timer runs only while the hit
		// tint is on.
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
		// A fall this far reloads the level by its current name.
		if (transform.position.y < -9999f)
		{
			string lvlName = Application.loadedLevelName;
			Application.LoadLevel(lvlName);
		}
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// Stay runs on every frame of contact. The blue-tint check and the dead flag are what
		// limit it to one hit per 1.35 s.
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
			// An enemy bullet copy is removed when it hits.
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
		// Heart pickups are handled here for collisions only, not for triggers.
		if (other.collider.tag == "heart")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			addHealth();
		}
	}

	/// <summary>
	/// Runs as a coroutine so that the death sequence can wait. After the renderer, physics and
	/// collider are switched off, it waits 3.05 s to show the ad canvases, then 0.4 s more before
	/// reloading, 3.45 s in all. The dead flag stops a later hit from starting a second sequence.
	/// </summary>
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
		// The count is capped at 3. For example, a heart taken at 3 plays the sound but leaves the
		// count at 3.
		if (health > 3)
		{
			health = 3;
		}
		updateHearts();
	}

	/// <summary>
	/// Only counts 0 to 3 change the icons, and any other count leaves them as they were. Example:
	/// a count of 2 shows two whole hearts, one empty heart and the healthy fourth icon.
	/// </summary>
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
