/*
 * When a Player-tagged collider enters, spawns prefab0 at this trigger's position plus (-20, 60,
 * 0.00001), using the trigger's rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Intro_Art : MonoBehaviour
{
    public GameObject[] go = new GameObject[1];

    public virtual void Start()
    {
        go[0] = prefab0;
    }

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            // The integer Random.Range(0, 0) returns 0, so go[0], set from prefab0 in Start, is
            // the only possible choice.
            GameObject init = (GameObject)Instantiate(go[UnityEngine.Random.Range(0, 0)], transform.position + new Vector3(-20f, 60f, 0.00001f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
