/*
 * On Player contact, hides the heart's renderer at once and destroys the object 2.2 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

[System.Serializable]
public class HeartPickup : MonoBehaviour
{
	
	public virtual IEnumerator OnTriggerEnter(Collider info)
		{
			if(info.tag=="Player")
			{
				GetComponent<Renderer>().enabled = false;
				yield return new WaitForSeconds(2.2f);
				Destroy(gameObject);
			}
		}

}
