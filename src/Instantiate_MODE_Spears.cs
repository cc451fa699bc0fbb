/*
 * On entry by a Player-tagged collider, spawns prefab0 at this trigger's position shifted 650
 * units along x. The zero wait before it still defers the spawn to a later frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_MODE_Spears : MonoBehaviour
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
            yield return new WaitForSeconds(0f);
            // The integer Random.Range(0, 0) returns 0, so this always reads go[0], which Start
            // set from prefab0.
            Instantiate(go[UnityEngine.Random.Range(0, 0)], transform.position + new Vector3(650f, 0f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
