/*
 * Update adds elapsed seconds to jumpCounter every frame. FixedUpdate zeroes it and sets the Rigidbody's
 * upward velocity to 50 for qualifying touches, each physics step.
 */
using UnityEngine;

[System.Serializable]
public class Player_Double_Jump : MonoBehaviour {


	public float jumpHeight = 80F;
	public AudioClip jumpSound;
	private float jumpCounter;
	
	// Update is called once per frame
	void Update () {
	
	jumpCounter = jumpCounter + Time.deltaTime;
	}

	void FixedUpdate () {
          
				  jumpCounter = 0;
		        
		        if (Input.touchCount > 0)
		        foreach (Touch touch in Input.touches)
        if (touch.position.x < Screen.width/1.0)
	        if (touch.position.y < Screen.height/1.05F) {
		        Vector3 velocity = GetComponent<Rigidbody>().velocity;
		        velocity.y = 50;
		        GetComponent<Rigidbody>().velocity = velocity;
		        }
	}
}
