/*
 * Tracks the player's hit points in a static counter that survives scene reloads, and reacts to
 * trigger and collision contact with tagged objects. A hit plays sounds, sets the material's blue
 * channel to 0.25, and starts the checkHealth coroutine. That coroutine subtracts one point and
 * redraws the four heart icons through updateHearts. While blue stays at 0.25 further hits are
 * ignored, and Update clears the tint after about 1.35 seconds. When health reaches zero the
 * coroutine hides the player, spawns the death effect, slows time in steps, shows the ad canvases
 * and reloads the scene, where Start puts health back to 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playerhealth : MonoBehaviour
{
	[System.NonSerialized]
	public static int score;

	[System.NonSerialized]
	public static int amount;

	/// <summary>
	/// Static, so its value outlives this component and carries across scene reloads; Start reads
	/// it again on each load.
	/// </summary>
	[System.NonSerialized]
	public static int health = 3;

	public AudioClip hitSound;
	
	public AudioClip hitSound2;
	
	public AudioClip hitSound3;

	public GameObject deathAnim;

	public GameObject reviveHeart;

	public GameObject continueUI;

	public GameObject prefabGUIShare;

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

	public UnityEngine.Canvas ContinueScreenPanelCanvas;
	public UnityEngine.Canvas continueCanvas;
	public UnityEngine.Canvas adCanvas;
	public UnityEngine.Canvas AdPanelCanvas;
	public UnityEngine.Canvas adCanvasTryAgain;
	public UnityEngine.Canvas AdPanelCanvasTryAgain;

	/// <summary>
	/// Set once the death sequence starts; every damage check requires it false, so the death
	/// branch runs at most once per component.
	/// </summary>
	private bool dead = false;
	/// <summary>
	/// Seconds of scaled time spent tinted; reset to 0 when the tint is cleared.
	/// </summary>
	private float colorCounter;

	public virtual void Start()
	{
		// Any value below 10 becomes 3, so a reload after death (health 0 or less) starts with
		// full hearts; a value of 10 or more is kept as it is.
		if (health < 10)
			health = 3;
	}

	public virtual void ContinueButtonPressed()
	{
		Time.timeScale = 1;
        // Only a player with no health left is revived: health goes from 0 to 1 and the continue
        // canvases are hidden; with health above 0 only the time scale changes.
        if (health < 1)
        {
            health += 1;
            Instantiate(reviveHeart, transform.position + new Vector3(0, 50, 0), transform.rotation);
            Instantiate(reviveHeart, transform.position + new Vector3(0, 50, 0), transform.rotation);
            continueCanvas.enabled = false;
			ContinueScreenPanelCanvas.enabled = false;
			Time.timeScale = 1;
        }
	}


	public virtual void Update()
	{
		// A blue channel equal to the 0.25f written on a hit marks the post-hit grace period.
		if (GetComponent<Renderer>().material.color.b == 0.25f)
		{
			colorCounter += Time.deltaTime;
			// After more than 1.35 seconds of scaled time, green and blue go back to 1, which ends
			// the grace period and clears the tint.
			if (colorCounter > 1.35f)
			{
				Color color = GetComponent<Renderer>().material.color;
				color.g = 1;
				color.b = 1;
				GetComponent<Renderer>().material.color = color;
				colorCounter = 0;
			}
		}
		// Dropping below a height of 18 restarts the current level.
		if (transform.position.y < 18)
		{
			Time.timeScale = 0.01f;
			Destroy(GameObject.FindGameObjectWithTag("musictracks"));
			Destroy(GameObject.FindGameObjectWithTag("sfxtracks"));
			adCanvas.enabled = true;
			AdPanelCanvas.enabled = true;


			string lvlName = Application.loadedLevelName;
			// The time scale is put back to 1 before the reload so the new scene runs at normal
			// speed.
			Time.timeScale = 1;
			Application.LoadLevel(lvlName);
		}
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// && binds tighter than ||, so each of the three tags is paired with the same two checks:
		// not in the grace period and not dead.
		if (other.tag == "USEDTOBEenemy" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
			|| other.tag == "spikes" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
			|| other.GetComponent<Collider>().tag == "obstacle" && GetComponent<Renderer>().material.color.b != 0.25f && !dead)
		{
			GetComponent<AudioSource>().PlayOneShot(hitSound, 0.5f); //Plays sound wav
			GetComponent<AudioSource>().PlayOneShot(hitSound2, 2f); //Plays sound wav
			GetComponent<AudioSource>().PlayOneShot(hitSound3, 2f); //Plays sound wav

			Color color = GetComponent<Renderer>().material.color;
			color.g = 0.25f;
			color.b = 0.25f;
			GetComponent<Renderer>().material.color = color;
			StartCoroutine(checkHealth());
			// Only objects with this exact clone name are removed on contact; other hazards stay
			// in place.
			if(other.name == "enemybullet(Clone)")
				Destroy(other.gameObject);
		}
		// Contact with "enemy" costs a point silently: only blue is set to 0.25, which still
		// starts the grace period, and no sound plays.
		if (other.tag == "enemy") //Deals damage if hits enemy
		{
			if (GetComponent<Renderer>().material.color.b != 0.25f && !dead)
			{
				Color color = GetComponent<Renderer>().material.color;
				color.b = 0.25f;
				GetComponent<Renderer>().material.color = color;
				StartCoroutine(checkHealth());
			}
		}
	}

	public virtual void OnCollisionStay(Collision other)
	{
		if (other.collider.tag == "USEDTOBEenemy" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
			|| other.collider.tag == "spikes" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
			|| other.collider.tag == "obstacle" && GetComponent<Renderer>().material.color.b != 0.25f && !dead)
		{
			GetComponent<AudioSource>().PlayOneShot(hitSound, 0.5f); //Plays sound wav
			GetComponent<AudioSource>().PlayOneShot(hitSound2, 2f); //Plays sound wav
			GetComponent<AudioSource>().PlayOneShot(hitSound3, 2f); //Plays sound wav

			Color color = GetComponent<Renderer>().material.color;
			color.g = 0.25f;
			color.b = 0.25f;
			GetComponent<Renderer>().material.color = color;
			StartCoroutine(checkHealth());
			
		}

		
		// Heart pickups are not gated by the grace period or the dead flag.
		if (other.collider.tag == "heart") {
			Destroy(other.gameObject);
			addHealth();
		}
	}

	/// <summary>
	/// StartCoroutine runs this body up to its first yield at once, so the decrement and icon
	/// update happen in the same frame as the hit; only the death branch ever yields.
	/// </summary>
	public virtual IEnumerator checkHealth() {
		health -= 1;		//Counting damage
		updateHearts();
		if(health <= 0 && !dead)
		{
            continueCanvas.enabled = false;
            ContinueScreenPanelCanvas.enabled = false;
            Instantiate(prefabGUIShare);
			dead = true;
            
			GetComponent<Renderer>().enabled = false;
			GetComponent<Rigidbody>().isKinematic = true;
			GetComponent<Collider>().enabled = false;
			Instantiate(deathAnim, transform.position, Quaternion.Euler(0, 180, 0));
			adCanvasTryAgain.enabled = true;
			Destroy(GameObject.FindGameObjectWithTag("musictracks"));
			Destroy(GameObject.FindGameObjectWithTag("sfxtracks"));

			// WaitForSeconds counts scaled time, so each step lasts longer in real time as the
			// scale drops; for example, 0.35 s at scale 0.1 is about 3.5 real seconds.
			Time.timeScale = 0.85f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.7f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.6f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.5f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.35f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.2f;
			yield return new WaitForSeconds(0.045f);
			Time.timeScale = 0.15f;
			yield return new WaitForSeconds(0.04f);
			Time.timeScale = 0.1f;
			yield return new WaitForSeconds(0.03f);
			Time.timeScale = 0.1f;
			yield return new WaitForSeconds(0.35f);
			Time.timeScale = 0.15f;
			yield return new WaitForSeconds(0.25f);
			Time.timeScale = 0.25f;
			yield return new WaitForSeconds(0.05f);
			Time.timeScale = 0.5f;
			yield return new WaitForSeconds(1.75f);

			adCanvas.enabled = true;
			AdPanelCanvas.enabled = true;

			yield return new WaitForSeconds(0.2f);
			Time.timeScale = 1;
			yield return new WaitForSeconds(0.2f);

			// Reloading gives a fresh component with dead false; the static health stays at 0 or
			// below until Start resets it to 3.
			string lvlName = Application.loadedLevelName;
			
			Application.LoadLevel (lvlName);
		}
	}

	public virtual void addHealth()
	{
		GetComponent<AudioSource>().PlayOneShot(heartSound); //Plays sound wav
		health += 1;
		// Caps health at 3, so a pickup at full health only plays the sound.
		if(health > 3)
			health = 3;

		updateHearts();
	}

	public virtual void updateHearts()		//Updates the heart textures
	{
		// Only values 0 to 3 change the icons; any other value leaves the previous textures in
		// place. heart4 shows heartHurt only at 1.
		if (health == 3)	//All heart slots have full hearts
		{
			heart1.texture = heartWhole;
			heart2.texture = heartWhole;
			heart3.texture = heartWhole;
			heart4.texture = heartHealthy;
		}
		if (health == 2)	//Only two full hearts
		{
			heart1.texture = heartWhole;
			heart2.texture = heartWhole;
			heart3.texture = heartEmpty;
			heart4.texture = heartHealthy;
		}
		if (health == 1)	//One heart left (Low health)
		{
			heart1.texture = heartWhole;
			heart2.texture = heartEmpty;
			heart3.texture = heartEmpty;
			heart4.texture = heartHurt;
		}
		if (health == 0)	//All hearts empty
		{
			heart1.texture = heartEmpty;
			heart2.texture = heartEmpty;
			heart3.texture = heartEmpty;
			heart4.texture = heartHealthy;
		}
	}

	public virtual void Main() {
		ScoreCurrentScore.currentScore = 0;
	}
}
