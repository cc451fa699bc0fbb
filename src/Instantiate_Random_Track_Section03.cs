/*
 * When a Player-tagged collider enters, picks one of ten prefabs with equal chance and spawns it
 * at this trigger's position plus (50, -55, 0), using the trigger's rotation. Start fills go from
 * prefab0–prefab9 beforehand, and the handler reads only go.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Track_Section03 : MonoBehaviour
{
    /// <summary>
    /// Ten slots. Their count, through go.Length, bounds the random pick.
    /// </summary>
    public GameObject[] go = new GameObject[10];

    /// <summary>
    /// Writes indices 0–9 in order, so go needs at least ten slots.
    /// </summary>
    public virtual void Start()
    {
        go[0] = prefab0;
        go[1] = prefab1;
        go[2] = prefab2;
        go[3] = prefab3;
        go[4] = prefab4;
        go[5] = prefab5;
        go[6] = prefab6;
        go[7] = prefab7;
        go[8] = prefab8;
        go[9] = prefab9;
    }

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            // Range(0, 10) returns 0–9, each with chance 1/10. For example, a draw of 3 spawns
            // prefab3. A trigger at (500, 55, 0) would place it at (550, 0, 0).
            var init = (GameObject)Instantiate(go[UnityEngine.Random.Range(0, go.Length)], transform.position + new Vector3(50f, -55f, 0f), transform.rotation);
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

    // UnityScript field - see Start() for usage
    public GameObject prefab5;

    // UnityScript field - see Start() for usage
    public GameObject prefab6;

    // UnityScript field - see Start() for usage
    public GameObject prefab7;

    // UnityScript field - see Start() for usage
    public GameObject prefab8;

    // UnityScript field - see Start() for usage
    public GameObject prefab9;
}
