/*
 * Keeps the player's hit points in an instance field that the constructor sets to 3, and handles
 * damage, heart pickups and death. A hit sets the material's blue channel to 0.25 and starts
 * checkHealth, which removes a point and redraws the heart icons. Update restores the colour after
 * about 1.35 seconds, ending the grace period. Death hides the player and disables its
 * playercontrols and playerweapons components. It then slows and freezes time, briefly shows the
 * continue canvases, then the ad canvases, and reloads the scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playerhealth_BACKUP_ONLY_IN_CASE_I_SCREW_UP : MonoBehaviour {
    [System.NonSerialized]
    public static int score;
    /// <summary>
    /// Per instance rather than static, so each reload creates a new component that the constructor
    /// gives 3 again.
    /// </summary>
    public int health;

    public AudioClip hitSound;

    public GameObject deathAnim;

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

    /// <summary>
    /// Set when the death sequence starts; the damage checks require it false.
    /// </summary>
    private bool dead = false;
    private float colorCounter;

    public playerhealth_BACKUP_ONLY_IN_CASE_I_SCREW_UP()
    {
        health = 3;
    }
    public virtual void Update () {

        // Blue equal to the 0.25f written on a hit marks the grace period; after more than 1.35 s
        // of scaled time the colour is reset.
        if(GetComponent<Renderer>().material.color.b == 0.25f)
        {
            colorCounter += Time.deltaTime;
            if(colorCounter > 1.35f)
            {
                Color color = GetComponent<Renderer>().material.color;
                color.g = 1;
                color.b = 1;
                GetComponent<Renderer>().material.color = color;
                colorCounter = 0;
            }
        }

        // Only a fall below -9999 reloads the scene.
        if(transform.position.y < -9999)
        {
            string lvlName = Application.loadedLevelName;
            Application.LoadLevel (lvlName);
        }

    }

    public virtual void OnTriggerStay(Collider other)
    {
        // Each tag is paired with both the grace-period and dead checks, since && binds tighter
        // than ||; here "enemy" is one of the damaging tags.
        if(other.tag == "enemy" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
        || other.tag == "spikes" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
        || other.GetComponent<Collider>().tag == "obstacle" && GetComponent<Renderer>().material.color.b != 0.25f && !dead)
        {
            GetComponent<AudioSource>().PlayOneShot((hitSound)); //Plays sound wav
            Color color = GetComponent<Renderer>().material.color;
            color.g = 0.25f;
            color.b = 0.25f;
            GetComponent<Renderer>().material.color = color;
            StartCoroutine(checkHealth());

            if(other.name == "enemybullet(Clone)") {
                Destroy(other.gameObject);
            }
        }
    }

    public virtual void OnCollisionStay(Collision other)
    {
        if(other.collider.tag == "enemy" && GetComponent<Renderer>().material.color.b != 0.25f && !dead 
        || other.collider.tag == "spikes" && GetComponent<Renderer>().material.color.b != 0.25f && !dead
         || other.collider.tag == "obstacle" && GetComponent<Renderer>().material.color.b != 0.25f && !dead)
        {
            GetComponent<AudioSource>().PlayOneShot((hitSound)); //Plays sound wav
            Color color = GetComponent<Renderer>().material.color;
            color.g = 0.25f;
            color.b = 0.25f;
            GetComponent<Renderer>().material.color = color;
            StartCoroutine(checkHealth());
        }
        // Heart pickups work whatever the grace period or dead flag.
        if(other.collider.tag == "heart") {
            Destroy(other.gameObject);
            addHealth();
        }
    }

    /// <summary>
    /// Runs synchronously up to its first yield, so the point is removed and the icons are redrawn
    /// inside the contact callback.
    /// </summary>
    public virtual IEnumerator checkHealth() {
        health -= 1;		//Counting damage
        updateHearts();
        if(health <= 0 && !dead)
        {
            dead = true;
            GetComponent<Renderer>().enabled = false;
            GetComponent<Rigidbody>().isKinematic = true;
            GetComponent<Collider>().enabled = false;
            Instantiate(deathAnim, transform.position, Quaternion.Euler(0, 180, 0));
            // Both components are switched off so the player cannot move or fire during the death
            // sequence.
            playercontrols controls = (playercontrols)gameObject.GetComponent(typeof(playercontrols));
            playerweapons weapons = (playerweapons)gameObject.GetComponent(typeof(playerweapons));
            controls.enabled = false;
            weapons.enabled = false;

            yield return new WaitForSeconds(0.1f);

            // At scale 0.035 the next 0.1 s scaled wait lasts about 2.9 real seconds.
            Time.timeScale = 0.035f;
            yield return new WaitForSeconds(0.1f);

            // With time frozen at 0, scaled waits would never finish, so the remaining waits use
            // real time.
            Time.timeScale = 0f;
            continueCanvas.enabled = true;
            ContinueScreenPanelCanvas.enabled = true;
            // dead is cleared and the renderer is shown again while the continue canvases are up.
            dead = false;
            GetComponent<Renderer>().enabled = true;

            yield return new WaitForSecondsRealtime(2);
            
            continueCanvas.enabled = false;
            ContinueScreenPanelCanvas.enabled = false;

            yield return new WaitForSecondsRealtime(1);

            adCanvas.enabled = true;
            AdPanelCanvas.enabled = true;

            string lvlName = Application.loadedLevelName;
            // Restores normal speed before reloading, since the time scale is still 0 at this
            // point.
            Time.timeScale = 1;
            Application.LoadLevel (lvlName);
        }
    }

    public virtual void addHealth()
    {
        GetComponent<AudioSource>().PlayOneShot((heartSound)); //Plays sound wav
        health += 1;
        // Caps health at 3, so a pickup at full health only plays the sound.
        if(health > 3)
            health = 3;
        
        updateHearts();
    }

    public virtual void updateHearts()		//Updates the heart textures
    {
        // Only values 0 to 3 change the icons; any other value leaves the textures unchanged, and
        // heart4 shows heartHurt only at 1.
        if(health == 3)	//All heart slots have full hearts
        {
            heart1.texture = heartWhole;
            heart2.texture = heartWhole;
            heart3.texture = heartWhole;
            heart4.texture = heartHealthy;
        }
        if(health == 2)	//Only two full hearts
        {
            heart1.texture = heartWhole;
            heart2.texture = heartWhole;
            heart3.texture = heartEmpty;
            heart4.texture = heartHealthy;
        }
        if(health == 1)	//One heart left (Low health)
        {
            heart1.texture = heartWhole;
            heart2.texture = heartEmpty;
            heart3.texture = heartEmpty;
            heart4.texture = heartHurt;
        }
        if(health == 0)	//All hearts empty
        {
            heart1.texture = heartEmpty;
            heart2.texture = heartEmpty;
            heart3.texture = heartEmpty;
            heart4.texture = heartHealthy;
        }
    }

    public virtual void Main () {
        ScoreCurrentScore.currentScore = 0;
    }
}
