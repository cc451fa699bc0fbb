/*
 * Waits 280 seconds after a Player-tagged collider enters, then spawns prefab0 at this trigger's
 * position shifted 834 units along x.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_FallingRocks_After_Some_Time : MonoBehaviour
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
            yield return new WaitForSeconds(280f);
            // The integer Random.Range(0, 0) returns 0, so go[0], which Start filled from prefab0,
            // is always chosen.
            Instantiate(go[UnityEngine.Random.Range(0, 0)], transform.position + new Vector3(834f, 0f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
