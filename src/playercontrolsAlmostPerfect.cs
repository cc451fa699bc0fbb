/*
 * Drives a Rigidbody runner. Each frame, Update reads keys and touches, writes the body's velocity
 * directly, and reloads the current scene once the body drops below a height. With no steering key
 * held, horizontal speed drifts upward and is clamped to 16–26. Jumps and double jumps come from
 * space, p or touches, and the ground flag, the jump flag and a timer shared by every jump path
 * decide which jump happens and whether its sounds play. Trigger contacts with tagged objects
 * start coroutines that step horizontal speed through fixed tables at 0.1 s intervals, for a
 * mushroom boost or an obstacle knock-back.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class playercontrolsAlmostPerfect : MonoBehaviour
{
    public GameObject doubleJumpEffect;

    public float walkSpeed;

    public float jumpHeight;

    public float fallLimit;

    public AudioClip jumpSound;

    public AudioClip jumpTwiceSound;

    private bool isJumping;

    private bool onGround;

    /// <summary>
    /// Shared by every downward raycast; the touch double jump reads whatever the latest cast left
    /// here, both distance and transform.
    /// </summary>
    private RaycastHit hit;

    /// <summary>
    /// Seconds since the last jump sound; sounds and the double-jump finish fire only once it
    /// passes 0.225 s or 0.3 s, after which it resets to zero.
    /// </summary>
    private float jumpCounter;

    /// <summary>
    /// Set while a mushroom boost coroutine runs, so repeated OnTriggerStay calls do not start
    /// overlapping boosts.
    /// </summary>
    private bool boosting;
    
    /// <summary>
    /// Defaults only; values serialized on the component in the scene replace them when it loads.
    /// </summary>
    public playercontrolsAlmostPerfect()
    {
        walkSpeed = 14f;
        jumpHeight = 5f;
        fallLimit = -10;
    }

    public virtual void Update()
    {
        jumpCounter += Time.deltaTime;
        // Casts down from a point 0.25 below the pivot; a track hit within 1.34 sets onGround, and
        // nothing here clears it, only a jump does.
        if (Physics.Raycast(transform.position - new Vector3(0f, 0.25f, 0f), new Vector3(0f, -1f, 0f), out hit) && hit.transform.tag == "track" && hit.distance < 1.34f) onGround = true;
        if (Input.GetKey("a") || Input.GetKey("d") || Input.GetKey("left") || Input.GetKey("right"))
        {
            // Holding left first cancels any rightward speed, then lowers x by 48 per second until
            // it reaches -walkSpeed; at 60 fps that is about 0.8 per frame, and the last step can
            // pass the limit.
            if (Input.GetKey("a") || Input.GetKey("left"))
            {
                if (GetComponent<Rigidbody>().velocity.x > 0)
                {
                    Vector3 leftStop = GetComponent<Rigidbody>().velocity;
                    leftStop.x = 0;
                    GetComponent<Rigidbody>().velocity = leftStop;
                }
                if (GetComponent<Rigidbody>().velocity.x > -walkSpeed)
                {
                    float leftSpeed = GetComponent<Rigidbody>().velocity.x - 48 * Time.deltaTime;
                    Vector3 leftVelocity = GetComponent<Rigidbody>().velocity;
                    leftVelocity.x = leftSpeed;
                    GetComponent<Rigidbody>().velocity = leftVelocity;
                }
            }
            // Right mirrors left but accelerates by 8 per second, about 0.13 per frame at 60 fps,
            // up to walkSpeed.
            if (Input.GetKey("d") || Input.GetKey("right"))
            {
                if (GetComponent<Rigidbody>().velocity.x < 0)
                {
                    Vector3 rightStop = GetComponent<Rigidbody>().velocity;
                    rightStop.x = 0;
                    GetComponent<Rigidbody>().velocity = rightStop;
                }
                if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
                {
                    float rightSpeed = GetComponent<Rigidbody>().velocity.x + 8 * Time.deltaTime;
                    Vector3 rightVelocity = GetComponent<Rigidbody>().velocity;
                    rightVelocity.x = rightSpeed;
                    GetComponent<Rigidbody>().velocity = rightVelocity;
                }
            }
        }
        else
        {
            // Idle drift: x gains 0.85 per frame before clamping, so 10 becomes 10.85 and then 16,
            // and 30 becomes 26.
            float driftSpeed = GetComponent<Rigidbody>().velocity.x + 0.85f;
            Vector3 drift = GetComponent<Rigidbody>().velocity;
            drift.x = driftSpeed;
            GetComponent<Rigidbody>().velocity = drift;
            if (GetComponent<Rigidbody>().velocity.x < 16)
            {
                Vector3 minSpeed = GetComponent<Rigidbody>().velocity;
                minSpeed.x = 16;
                GetComponent<Rigidbody>().velocity = minSpeed;
            }
            if (GetComponent<Rigidbody>().velocity.x > 26)
            {
                Vector3 maxSpeed = GetComponent<Rigidbody>().velocity;
                maxSpeed.x = 26;
                GetComponent<Rigidbody>().velocity = maxSpeed;
            }
            // Jumps are only handled in this branch, so a held steering key blocks them; this cast
            // needs any hit under 1.34, with no tag check, plus space and the onGround flag.
            if (Physics.Raycast(transform.position - new Vector3(0f, 0.25f, 0f), new Vector3(0f, -1f, 0f), out hit) && !(hit.distance >= 1.34f) && !(hit.distance >= 1.34f) && Input.GetKey("space") && onGround)
            {
                Vector3 jump = GetComponent<Rigidbody>().velocity;
                jump.y = 17;
                GetComponent<Rigidbody>().velocity = jump;
                onGround = false;
                isJumping = true;
                // The sound plays only when over 0.225 s have passed since the last one, so a held
                // key does not retrigger it every frame.
                if (!(jumpCounter <= 0.225f))
                {
                    GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                    jumpCounter = 0;
                    isJumping = true;
                }
            }
            // isJumping stays true until the inner block runs, so while space or p is held y is
            // set to 22 each frame; the effect, the sounds and clearing the flag wait until the
            // timer passes 0.3 s.
            if (isJumping && (Input.GetKey("space") || Input.GetKey("p")))
            {
                Vector3 doubleJump = GetComponent<Rigidbody>().velocity;
                doubleJump.y = 22;
                GetComponent<Rigidbody>().velocity = doubleJump;
                if (!(jumpCounter <= 0.3f))
                {
                    GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                    GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
                    Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(100f, 10f, 0f));
                    jumpCounter = 0;
                    isJumping = false;
                    onGround = false;
                }
            }
            if (Input.touchCount > 0)
            {
                foreach (Touch touch in Input.touches)
                {
                    // Screen.width / 1 is integer division, so x excludes only points at or past
                    // the right edge; y drops touches in the top strip, e.g. at 1080 px height
                    // anything at or above about 1028.6.
                    if (!(touch.position.x >= Screen.width / 1) && !(touch.position.y >= Screen.height / 1.05f))
                    {
                        if (Physics.Raycast(transform.position - new Vector3(0f, 0.25f, 0f), new Vector3(0f, -1f, 0f), out hit) && !(hit.distance >= 1.34f) && !(hit.distance >= 1.34f) && onGround)
                        {
                            Vector3 touchJump = GetComponent<Rigidbody>().velocity;
                            touchJump.y = 17;
                            GetComponent<Rigidbody>().velocity = touchJump;
                            onGround = false;
                            isJumping = true;
                            if (!(jumpCounter <= 0.225f))
                            {
                                GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                                jumpCounter = 0;
                            }
                        }
                        // Runs only with a single touch once airborne; the finish below also needs
                        // the last ray to be longer than 1.35 or to have hit nothing.
                        if (isJumping && !onGround && Input.touchCount == 1 && isJumping)
                        {
                            Vector3 touchDoubleJump = GetComponent<Rigidbody>().velocity;
                            touchDoubleJump.y = 22;
                            GetComponent<Rigidbody>().velocity = touchDoubleJump;
                            if (!(jumpCounter <= 0.3f) && (!(hit.distance <= 1.35f) || hit.transform == null) && isJumping)
                            {
                                GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                                GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
                                Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(0f, 0f, 0f));
                                jumpCounter = 0;
                                isJumping = false;
                                onGround = false;
                            }
                        }
                    }
                }
            }
        }
        // Falling below fallLimit reloads the scene by name, which resets this component along
        // with everything else in the scene.
        if (!(transform.position.y >= fallLimit))
        {
            string levelName = Application.loadedLevelName;
            Application.LoadLevel(levelName);
        }
    }

    /// <summary>
    /// Unity runs this IEnumerator message as a coroutine each time physics reports the overlap;
    /// the boosting flag lets only one run at a time.
    /// </summary>
    public virtual IEnumerator OnTriggerStay(Collider info)
    {
        if (info.tag == "mushroom")
        {
            if (GetComponent<Rigidbody>().velocity.x < 40 && !boosting)
            {
                boosting = true;
                // 35 steps: 23 at 35, then easing down from 34 to 24; the first applies at once
                // and the rest 0.1 s apart, so a boost lasts about 3.4 s.
                int[] boostSpeeds =
                {
                    35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
                    35, 35, 35, 35, 35, 35, 35, 35, 35, 35,
                    35, 35, 35,
                    34, 33, 32, 31, 30, 29, 28, 27, 26, 25, 24,
                    24
                };
                for (int i = 0; i < boostSpeeds.Length; i++)
                {
                    if (i > 0)
                    {
                        yield return new WaitForSeconds(0.1f);
                    }
                    Vector3 boost = GetComponent<Rigidbody>().velocity;
                    boost.x = boostSpeeds[i];
                    GetComponent<Rigidbody>().velocity = boost;
                }
                boosting = false;
            }
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "spring")
        {
            Vector3 bounce = GetComponent<Rigidbody>().velocity;
            bounce.y = 42;
            GetComponent<Rigidbody>().velocity = bounce;
        }
        // Runs for every trigger entered, not only springs; OnTriggerHit itself filters for
        // obstacles.
        StartCoroutine(OnTriggerHit(other));
    }

    public virtual IEnumerator OnTriggerHit(Collider other)
    {
        // Each obstacle entry starts its own coroutine with no guard, so two quick hits both write
        // x from their own tables.
        if (other.tag == "obstacle")
        {
            Vector3 knock = GetComponent<Rigidbody>().velocity;
            knock.y = 15;
            GetComponent<Rigidbody>().velocity = knock;
            // Recovery runs only when the body is moving right at the moment of impact.
            if (GetComponent<Rigidbody>().velocity.x > 0)
            {
                // 23 steps over about 2.2 s: x holds at 1 for ten steps, then climbs back to 24.
                int[] recoverySpeeds =
                {
                    1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
                    2, 4, 6, 8, 10, 15, 16, 17, 18, 19, 21, 23,
                    24
                };
                for (int i = 0; i < recoverySpeeds.Length; i++)
                {
                    if (i > 0)
                    {
                        yield return new WaitForSeconds(0.1f);
                    }
                    Vector3 recovery = GetComponent<Rigidbody>().velocity;
                    recovery.x = recoverySpeeds[i];
                    GetComponent<Rigidbody>().velocity = recovery;
                }
            }
        }
    }
}
