/*
 * Drives a Rigidbody runner along a track: each frame Update either steers along x or auto-runs,
 * handles ground jumps and one air boost from keyboard or touch, and reloads the scene after a
 * fall. A downward raycast is the only thing that sets onGround, jumps are the only thing that
 * clear it, and isJumping links a ground jump to the single air boost that may follow. Trigger
 * callbacks add timed speed changes as coroutines: mushrooms boost x speed, springs launch upward
 * and obstacles knock the body back before easing its speed up again. Every step reads the
 * velocity, changes one axis and writes the whole vector back.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class playercontrolsGoodJustYouCantDoubleJumpOnDownfall : MonoBehaviour
{
    public GameObject doubleJumpEffect;
    /// <summary>
    /// Caps the x speed magnitude only while a steering key is held; the auto-run branch uses its
    /// own 16..26 range.
    /// </summary>
    public float walkSpeed = 14;
    public float jumpHeight = 5;
    /// <summary>
    /// The scene is reloaded once transform y drops below this height.
    /// </summary>
    public float fallLimit = -10;
    public AudioClip jumpSound;
    public AudioClip jumpTwiceSound;
    private bool isJumping;
    private bool onGround;
    private RaycastHit hit;
    /// <summary>
    /// Seconds since the last jump sound or double-jump effect; it gates repeats so holding a key
    /// does not replay them every frame.
    /// </summary>
    private float jumpCounter;
    /// <summary>
    /// Set while a mushroom boost coroutine runs, so staying in the same trigger does not start
    /// another one.
    /// </summary>
    private bool boosting;

    public virtual void Update()
    {
        jumpCounter += Time.deltaTime;
        // Casts straight down from 0.25 below the pivot; onGround becomes true only on a hit
        // tagged track that is nearer than 1.34.
        if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit))
        {
            if (hit.transform.tag == "track" && hit.distance < 1.34f)
                onGround = true;
        }
        Touch[] touches;
        string myString;
        int i;
        int stopLeft;
        Vector3 vector;
        float slowLeft;
        Vector3 vector2;
        int stopRight;
        Vector3 vector3;
        float speedRight;
        Vector3 vector4;
        float drift;
        Vector3 vector5;
        int minRun;
        Vector3 vector6;
        int maxRun;
        Vector3 vector7;
        int jumpY;
        Vector3 vector8;
        int doubleJumpY;
        Vector3 vector9;
        int touchJumpY;
        Vector3 vector10;
        int touchDoubleJumpY;
        Vector3 vector11;
        // Holding any steering key takes this branch, so auto-run, jumps and touch input are all
        // skipped for that frame.
        if (Input.GetKey("a") || Input.GetKey("d") || Input.GetKey("left") || Input.GetKey("right"))
        {
            if (Input.GetKey("a") || Input.GetKey("left"))
            {
                // Pressing left while moving right zeroes x first, so the turn starts from rest.
                if (GetComponent<Rigidbody>().velocity.x > 0)
                {
                    stopLeft = 0;
                    vector = GetComponent<Rigidbody>().velocity;
                    vector.x = stopLeft;
                    GetComponent<Rigidbody>().velocity = vector;
                }
                if (GetComponent<Rigidbody>().velocity.x > -walkSpeed)
                {
                    // Adds -48 units per second, which is -0.96 per frame at 0.02 s, until x
                    // reaches -walkSpeed.
                    slowLeft = GetComponent<Rigidbody>().velocity.x - 48 * Time.deltaTime;
                    vector2 = GetComponent<Rigidbody>().velocity;
                    vector2.x = slowLeft;
                    GetComponent<Rigidbody>().velocity = vector2;
                }
            }
            if (Input.GetKey("d") || Input.GetKey("right"))
            {
                if (GetComponent<Rigidbody>().velocity.x < 0)
                {
                    stopRight = 0;
                    vector3 = GetComponent<Rigidbody>().velocity;
                    vector3.x = stopRight;
                    GetComponent<Rigidbody>().velocity = vector3;
                }
                if (GetComponent<Rigidbody>().velocity.x < walkSpeed)
                {
                    // Right accelerates at only 8 per second (0.16 per frame at 0.02 s) up to
                    // walkSpeed. When both directions are held, this branch zeroes the negative x
                    // that the left branch just set.
                    speedRight = GetComponent<Rigidbody>().velocity.x + 8 * Time.deltaTime;
                    vector4 = GetComponent<Rigidbody>().velocity;
                    vector4.x = speedRight;
                    GetComponent<Rigidbody>().velocity = vector4;
                }
            }
        }
        else
        {
            // With no steering key, x grows by 0.85 per frame and is then clamped to 16..26. From
            // 5 it becomes 5.85 and is raised to 16; from 25.5 it becomes 26.35 and is lowered to
            // 26. This clamp also runs while a boost coroutine writes 35.
            drift = GetComponent<Rigidbody>().velocity.x + 0.850f;
            vector5 = GetComponent<Rigidbody>().velocity;
            vector5.x = drift;
            GetComponent<Rigidbody>().velocity = vector5;
            if (GetComponent<Rigidbody>().velocity.x < 16)
            {
                minRun = 16;
                vector6 = GetComponent<Rigidbody>().velocity;
                vector6.x = minRun;
                GetComponent<Rigidbody>().velocity = vector6;
            }
            if (GetComponent<Rigidbody>().velocity.x > 26)
            {
                maxRun = 26;
                vector7 = GetComponent<Rigidbody>().velocity;
                vector7.x = maxRun;
                GetComponent<Rigidbody>().velocity = vector7;
            }
            // A ground jump needs a fresh hit within 1.34, space held and onGround. It sets y
            // speed to 17 and marks the jump so the air block below can act.
            if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && hit.distance < 1.34f && hit.distance < 1.34f && Input.GetKey("space") && onGround == true)
            {
                jumpY = 17;
                vector8 = GetComponent<Rigidbody>().velocity;
                vector8.y = jumpY;
                GetComponent<Rigidbody>().velocity = vector8;
                onGround = false;
                isJumping = true;
                // The sound plays only if more than 0.225 s passed since the counter was last
                // zeroed; zeroing it here also delays the double-jump effect below.
                if (jumpCounter > 0.225f)
                {
                    GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                    jumpCounter = 0;
                    isJumping = true;
                }
            }
            // This also runs in the same frame as a ground jump, so while space is held y is set
            // to 22 every frame until the effect fires. Holding "p" alone also counts, since
            // isJumping was already checked.
            if (isJumping == true && !onGround)
                if (Input.GetKey("space") || Input.GetKey("p") && isJumping == true)
                {
                    doubleJumpY = 22;
                    vector9 = GetComponent<Rigidbody>().velocity;
                    vector9.y = doubleJumpY;
                    GetComponent<Rigidbody>().velocity = vector9;
                    // The sounds, effect and reset need more than 0.3 s on the counter, and the
                    // stored hit must be farther than 1.35 or have no transform. Clearing
                    // isJumping ends air boosts until the next ground jump.
                    if (jumpCounter > 0.3f && (hit.distance > 1.35f || hit.transform == null) && isJumping == true)
                    {
                        GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                        GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
                        Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(100, 10, 0));
                        jumpCounter = 0;
                        isJumping = false;
                        onGround = false;
                    }
                }
            if (Input.touchCount > 0)
            {
                i = 0;
                touches = Input.touches;
                // touchTotal is read once from the touches array taken just above.
                for (int touchTotal = touches.Length; i < touchTotal; i++)
                {
                    // Dividing the width by 1 accepts any x. The y test drops touches in the top
                    // strip: on a 1050-pixel-high screen, only y below 1000 counts.
                    if (touches[i].position.x < Screen.width / 1)
                    {
                        if (touches[i].position.y < Screen.height / 1.05f)
                        {
                            if (Physics.Raycast(transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out hit) && hit.distance < 1.34f && hit.distance < 1.34f && onGround == true)
                            {
                                touchJumpY = 17;
                                vector10 = GetComponent<Rigidbody>().velocity;
                                vector10.y = touchJumpY;
                                GetComponent<Rigidbody>().velocity = vector10;
                                onGround = false;
                                isJumping = true;
                                if (jumpCounter > 0.225f)
                                {
                                    GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                                    jumpCounter = 0;
                                }
                            }
                            // An air boost by touch needs exactly one finger on screen; it mirrors
                            // the keyboard path but spawns the effect with no rotation.
                            if (isJumping == true && !onGround && Input.touchCount == 1 && isJumping == true)
                            {
                                touchDoubleJumpY = 22;
                                vector11 = GetComponent<Rigidbody>().velocity;
                                vector11.y = touchDoubleJumpY;
                                GetComponent<Rigidbody>().velocity = vector11;
                                if (jumpCounter > 0.3f && (hit.distance > 1.35f || hit.transform == null) && isJumping == true)
                                {
                                    GetComponent<AudioSource>().PlayOneShot(jumpSound, 2f);
                                    GetComponent<AudioSource>().PlayOneShot(jumpTwiceSound, 0.65f);
                                    Instantiate(doubleJumpEffect, transform.position, Quaternion.Euler(0, 0, 0));
                                    jumpCounter = 0;
                                    isJumping = false;
                                    onGround = false;
                                }
                            }
                        }
                    }
                }
            }
        }
        // Reloads the current scene by name, which restarts the level.
        if (transform.position.y < fallLimit)
        {
            myString = Application.loadedLevelName;
            Application.LoadLevel(myString);
        }
    }

    /// <summary>
    /// Unity runs this trigger callback as a coroutine. It holds x at 35 for 23 steps of 0.1 s
    /// (about 2.3 s), then lowers it from 34 to 24 over 11 more steps and ends at 24, with boosting
    /// set throughout.
    /// </summary>
    public virtual IEnumerator OnTriggerStay(Collider info)
    {
        // The 40 limit and the boosting flag keep a boost from starting while the body is already
        // that fast or already boosting.
        if (info.tag == "mushroom" && GetComponent<Rigidbody>().velocity.x < 40 && !boosting)
        {
            boosting = true;
            Vector3 velocity;
            for (int step = 0; step < 23; step++)
            {
                velocity = GetComponent<Rigidbody>().velocity;
                velocity.x = 35;
                GetComponent<Rigidbody>().velocity = velocity;
                yield return new WaitForSeconds(0.1f);
            }
            for (int speed = 34; speed >= 24; speed--)
            {
                velocity = GetComponent<Rigidbody>().velocity;
                velocity.x = speed;
                GetComponent<Rigidbody>().velocity = velocity;
                yield return new WaitForSeconds(0.1f);
            }
            velocity = GetComponent<Rigidbody>().velocity;
            velocity.x = 24;
            GetComponent<Rigidbody>().velocity = velocity;
            boosting = false;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // A spring replaces only the y speed, with 42; x is unchanged.
        if (other.tag == "spring")
        {
            int springY;
            springY = 42;
            Vector3 velocity;
            velocity = GetComponent<Rigidbody>().velocity;
            velocity.y = springY;
            GetComponent<Rigidbody>().velocity = velocity;
        }
        // Started for every trigger entered; OnTriggerHit itself checks for the obstacle tag.
        StartCoroutine(OnTriggerHit(other));
    }

    public virtual IEnumerator OnTriggerHit(Collider other)
    {
        // Knockback sets y to 15. If moving forward, x is held at 1 for 10 steps of 0.1 s, then
        // raised through the 12 listed speeds, about 2.2 s in all, before settling at 24.
        if (other.tag == "obstacle")
        {
            Vector3 velocity = GetComponent<Rigidbody>().velocity;
            velocity.y = 15;
            GetComponent<Rigidbody>().velocity = velocity;
            // When x is zero or negative, only the upward bump is applied.
            if (GetComponent<Rigidbody>().velocity.x > 0)
            {
                for (int step = 0; step < 10; step++)
                {
                    velocity = GetComponent<Rigidbody>().velocity;
                    velocity.x = 1;
                    GetComponent<Rigidbody>().velocity = velocity;
                    yield return new WaitForSeconds(0.1f);
                }
                int[] recoverySpeeds = { 2, 4, 6, 8, 10, 15, 16, 17, 18, 19, 21, 23 };
                foreach (int speed in recoverySpeeds)
                {
                    velocity = GetComponent<Rigidbody>().velocity;
                    velocity.x = speed;
                    GetComponent<Rigidbody>().velocity = velocity;
                    yield return new WaitForSeconds(0.1f);
                }
                velocity = GetComponent<Rigidbody>().velocity;
                velocity.x = 24;
                GetComponent<Rigidbody>().velocity = velocity;
            }
        }
    }
}
