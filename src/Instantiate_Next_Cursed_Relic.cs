/*
 * Waits 40.5 seconds after a Player-tagged collider enters, then spawns prefab0 behind and below
 * the trigger, at its position plus (-195, -40, 0).
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_Next_Cursed_Relic : MonoBehaviour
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
            yield return new WaitForSeconds(40.5f);
            // The integer Random.Range(0, 0) returns 0, so go[0], filled from prefab0 in Start, is
            // always the one spawned.
            Instantiate(go[UnityEngine.Random.Range(0, 0)], transform.position + new Vector3(-195f, -40f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
