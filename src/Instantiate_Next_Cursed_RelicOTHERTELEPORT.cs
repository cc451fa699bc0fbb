/*
 * Waits 38.5 seconds after a Player-tagged collider enters, then spawns prefab0 at this trigger's
 * position plus (900, -38.00161, 0), using the trigger's rotation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_Next_Cursed_RelicOTHERTELEPORT : MonoBehaviour
{
    public GameObject[] go = new GameObject[1];

    public virtual void Start()
    {
        go[0] = prefab0;
    }

    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            yield return new WaitForSeconds(38.5f);
            // The integer Random.Range(0, 0) returns 0, so go[0], filled from prefab0 in Start, is
            // always the one spawned.
            Instantiate(go[UnityEngine.Random.Range(0, 0)], transform.position + new Vector3(900f, -38.00161f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
