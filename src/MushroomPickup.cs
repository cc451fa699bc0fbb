/*
 * When the Player touches the pickup, plays a sound and spawns whoosh and boost effects that
 * destroy themselves after 3 and 2 seconds. It then runs the game at speed 1.01 for about two real
 * seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MushroomPickup : MonoBehaviour {

	public float mushroomForce;
	public AudioClip mushroomSound;
	
	public Transform mushroomWhoosh;
	public Transform boostEffect;
	private object particleBoost;
	
	void OnTriggerStay(Collider info) {
		if(info.tag == "Player") {
		}
	}
	
	IEnumerator OnTriggerEnter(Collider info) {
		if (info.tag == "Player") {
		GetComponent<AudioSource>().PlayOneShot(mushroomSound);
		Transform effect = (Transform)Instantiate(mushroomWhoosh, transform.position, transform.rotation);
		Transform boost = (Transform)Instantiate(boostEffect, transform.position, transform.rotation);
		Destroy(effect.gameObject, 3); //After 3 seconds destroy the particle boom effect
		Destroy(boost.gameObject, 2);
		Time.timeScale = 1.01F;
		
		// WaitForSeconds counts scaled time, so 2 × 1.01 = 2.02 scaled seconds at scale 1.01 is
		// 2.0 real seconds before speed returns to 1.
		yield return new WaitForSeconds(2 * Time.timeScale);
			
		Time.timeScale = 1;
      } 
     }
}
