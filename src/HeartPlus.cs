/*
 * On Player contact, spawns heartplusEffect at the heart's position, then destroys that effect
 * about six seconds later; the heart itself is left untouched.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HeartPlus : MonoBehaviour
{
    public Transform heartplusEffect;
    
    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            Transform value1 = Instantiate(heartplusEffect, transform.position, transform.rotation);
            yield return new WaitForSeconds(5f);
            Destroy(value1.gameObject, 1);
        }
    }
}
