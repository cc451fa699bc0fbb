/*
 * Each frame reads every touch to set the Rigidbody's horizontal velocity directly, then runs a
 * second pass over the touches for jumping, then checks for a fall below fallLimit. Steering and
 * jumping write velocity components in place and keep the others, so a jump leaves horizontal
 * motion as the first pass left it. jumpCounter carries time between frames and only affects the
 * sound.
 */
using UnityEngine;

[System.Serializable]
public class playercontrolsActionGame : MonoBehaviour
{

    public float walkSpeed = 14;
    public float jumpHeight = 8;
    public float fallLimit = -10;
    
    public AudioClip jumpSound;
    RaycastHit hit;

    /// <summary>
    /// Seconds since the jump sound last played; it grows every frame and resets only when the
    /// sound plays.
    /// </summary>
    float jumpCounter;

    void Update()
    {
        
        jumpCounter += Time.deltaTime;

        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touches.Length; i++)
            {
                // Left paddle is the lowest third of the screen within the leftmost fifth;
                // Screen.width / 5 uses integer division, e.g. 1080 / 5 = 216 pixels.
                if (Input.touches[i].position.x < Screen.width / 5 && Input.touches[i].position.y < Screen.height / 3)//left paddle pressed
                {

                    // When moving right, x speed is zeroed first so that turning left starts at
                    // once.
                    if (GetComponent<Rigidbody>().velocity.x > 0)
                    {
                        Vector3 velocity = GetComponent<Rigidbody>().velocity;
                        velocity.x = 0;
                        GetComponent<Rigidbody>().velocity = velocity;
                    }

                    if (GetComponent<Rigidbody>().velocity.x > -walkSpeed)
                    {
                        Vector3 velocity = GetComponent<Rigidbody>().velocity;
                        // Adds 48 units per second squared; the cap is tested before adding, so at
                        // 60 fps a speed of -13.5 becomes -14.3, slightly past -walkSpeed.
                        velocity.x = GetComponent<Rigidbody>().velocity.x - 48 * Time.deltaTime;
                        GetComponent<Rigidbody>().velocity = velocity;
                    }



                }

                // A touch exactly at x = Screen.width / 5 matches neither paddle.
                if (Input.touches[i].position.x > Screen.width / 5 && Input.touches[i].position.x < (Screen.width / 5 * 2) && Input.touches[i].position.y < Screen.height / 3)//right paddle button pressed
                {

                    if (GetComponent<Rigidbody>().velocity.x < 0)
                    {
                        Vector3 velocity = GetComponent<Rigidbody>().velocity;
                        velocity.x = 0;
                        GetComponent<Rigidbody>().velocity = velocity;
                    }

                    if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
                    {
                        Vector3 velocity = GetComponent<Rigidbody>().velocity;
                        velocity.x = GetComponent<Rigidbody>().velocity.x + 48 * Time.deltaTime;
                        GetComponent<Rigidbody>().velocity = velocity;
                    }

                }

                // A single touch on the right half, where the jump area lies, stops horizontal
                // movement.
                if (Input.touchCount == 1 && Input.touches[i].position.x > Screen.width / 2)
                {
                    Vector3 velocity = GetComponent<Rigidbody>().velocity;
                    velocity.x = 0;
                    GetComponent<Rigidbody>().velocity = velocity;
                }
            }
        }

        else

        {
            // With no touches only x is zeroed, so falling and rising go on.
            Vector3 velocity = GetComponent<Rigidbody>().velocity;
            velocity.x = 0;
            GetComponent<Rigidbody>().velocity = velocity;
        }
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touches.Length; i++)
            {
                if (Input.touches[i].position.x > Screen.width / 4 * 3 && Input.touches[i].position.y < Screen.height / 3)//jump button pressed
                {
                    if (Input.touchCount == 1)
                    {
                        Vector3 velocity = GetComponent<Rigidbody>().velocity;
                        velocity.x = 0;
                        GetComponent<Rigidbody>().velocity = velocity;
                    }
                    // The ray starts 0.25 below the pivot, so hit.distance < 0.74 means ground
                    // within about 0.99 of it.
                    if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit))
                    {
                        if (hit.distance < 0.74f && hit.transform.tag != "spikes" && hit.transform.tag != "enemy")
                        {
                            Vector3 velocity = GetComponent<Rigidbody>().velocity;
                            velocity.y = jumpHeight;
                            GetComponent<Rigidbody>().velocity = velocity;
                            // The jump velocity is set every frame the button is held on ground,
                            // but the sound plays only after more than 0.25 seconds have passed.
                            if (!(jumpCounter <= 0.25f))
                            {
                                GetComponent<AudioSource>().PlayOneShot(jumpSound);
                                jumpCounter = 0;
                            }
                        }
                    }
                }
            }
        }

        if (transform.position.y < fallLimit)
        {
            // Reloading the loaded scene by name restarts the level.
            string levelName = Application.loadedLevelName;
            Application.LoadLevel(levelName);
        }

    }
}
