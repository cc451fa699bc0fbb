/*
 * Plays a one-shot death effect: four textures stepped at 12 per second, sounds in two batches,
 * then the renderer hides and the object destroys itself.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class deathanimation : MonoBehaviour
{
	float counter;
	float frameRate = 12;
	public Texture death1;
	public Texture death2;
	public Texture death3;
	public Texture death4;
	public AudioClip deathSound;
	public AudioClip deathSound2;
	public AudioClip deathSound3;
	public AudioClip deathSound4;
	public AudioClip deathSound5;
	public AudioClip deathSound6;
	public AudioClip deathSound7;
	// Use this for initialization
	public virtual IEnumerator  Start()
	{
		GetComponent<AudioSource>().PlayOneShot(deathSound);
		GetComponent<AudioSource>().PlayOneShot(deathSound2);
		GetComponent<AudioSource>().PlayOneShot(deathSound3);
		// The second argument is a volume scale; four clips start at once, the other three after
		// the one-second wait.
		GetComponent<AudioSource>().PlayOneShot(deathSound6, .5f);
        yield return new WaitForSeconds(1);
		GetComponent<AudioSource>().PlayOneShot(deathSound5, 2);
        GetComponent<AudioSource>().PlayOneShot(deathSound4, .25f);
        GetComponent<AudioSource>().PlayOneShot(deathSound7, 5f);
    }
    // Update is called once per frame
    public virtual void Update()
	{
		// Thresholds have no upper bounds and run in order, so the last one passed wins; death4
		// stays from 0.25 s on.
		counter += Time.deltaTime * frameRate;
		if(counter > 0)
		{
			if(GetComponent<Renderer>().material.mainTexture != death1) GetComponent<Renderer>().material.mainTexture = death1;
		}
		if(counter > 1)
		{
			if(GetComponent<Renderer>().material.mainTexture != death2) GetComponent<Renderer>().material.mainTexture = death2;
		}
		if(counter > 2)
		{
			if(GetComponent<Renderer>().material.mainTexture != death3) GetComponent<Renderer>().material.mainTexture = death3;
		}
		if(counter > 3)
		{
			if(GetComponent<Renderer>().material.mainTexture != death4) GetComponent<Renderer>().material.mainTexture = death4;
		}
		// At 12 per second, 14 is reached after about 1.17 s, hiding the sprite while the object
		// lives on.
		if(counter > 14)
		{
			if(GetComponent<Renderer>().enabled) GetComponent<Renderer>().enabled = false;
		}
		// 12 × 15.5 = 186, reached after 15.5 s, which keeps the AudioSource alive for the delayed
		// sounds.
		if(counter > frameRate * 15.5f)
		{
			Destroy(gameObject);
		}
	}
}
