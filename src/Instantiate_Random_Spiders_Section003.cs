/*
 * When a Player-tagged collider enters, spawns prefab0 at this trigger's position plus (50, -55,
 * 0), using the trigger's rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Spiders_Section003 : MonoBehaviour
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
            // The integer Range(0, 1) excludes 1 and so always returns 0, selecting go[0], which
            // Start filled from prefab0.
            var init = (GameObject)Instantiate(go[UnityEngine.Random.Range(0, 1)], transform.position + new Vector3(50f, -55f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;
}
