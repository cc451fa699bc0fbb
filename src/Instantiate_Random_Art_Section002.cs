/*
 * When a Player-tagged collider enters, picks one of five prefabs with equal chance. It places the
 * pick at this trigger's position shifted by (135, -55, 0), using the trigger's rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Art_Section002 : MonoBehaviour
{
    public GameObject[] go = new GameObject[5];

    /// <summary>
    /// Copies the five inspector fields into go. The trigger handler reads only go, so Start must
    /// run first, and go needs at least five slots.
    /// </summary>
    public virtual void Start()
    {
        go[0] = prefab0;
        go[1] = prefab1;
        go[2] = prefab2;
        go[3] = prefab3;
        go[4] = prefab4;
    }

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            // The integer Range(0, go.Length) excludes go.Length, so five slots give indices 0–4
            // at 1/5 each. A field left unassigned leaves a null slot that is picked with the same
            // odds.
            var init = (GameObject)Instantiate(go[UnityEngine.Random.Range(0, go.Length)], transform.position + new Vector3(135f, -55f, 0f), transform.rotation);
        }
    }

    public virtual void Main() { }

    // UnityScript field - see Start() for usage
    public GameObject prefab0;

    // UnityScript field - see Start() for usage
    public GameObject prefab1;

    // UnityScript field - see Start() for usage
    public GameObject prefab2;

    // UnityScript field - see Start() for usage
    public GameObject prefab3;

    // UnityScript field - see Start() for usage
    public GameObject prefab4;
}
