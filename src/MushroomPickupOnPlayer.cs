/*
 * Does the pickup work from the player's side: on entering a trigger tagged mushroom, it plays a
 * sound and spawns a whoosh effect that lasts 3 seconds. It then runs the game at speed 1.01 for
 * about two real seconds, after which Time.timeScale is set back to 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MushroomPickupOnPlayer : MonoBehaviour {

	public float mushroomForce;
	public AudioClip mushroomSound;
	public Transform mushroomWhoosh;
	
	void OnTriggerStay(Collider info) {
		if(info.tag == "mushroom") {
		}
	}
	
	IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "mushroom") {
		GetComponent<AudioSource>().PlayOneShot(mushroomSound);
		Transform effect = (Transform)Instantiate(mushroomWhoosh, transform.position, transform.rotation);
		Destroy(effect.gameObject, 3); //After 3 seconds destroy the particle boom effect

		  Time.timeScale = 1.01F;
		
		yield return new WaitForSeconds(2 * Time.timeScale);
			
		Time.timeScale = 1;
      } 
     }
}
