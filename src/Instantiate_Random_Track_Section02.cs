/*
 * When a Player-tagged collider enters, picks one of twenty prefabs with equal chance and spawns
 * it 50 units ahead along x and 55 units down from this trigger, using the trigger's rotation.
 * Start first copies the twenty inspector fields prefab0–prefab19 into go, in order. The trigger
 * handler reads only go and never the fields themselves, so Start must have run before the first
 * entry. Each entry adds one more section; nothing here removes earlier ones.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Track_Section02 : MonoBehaviour
{
    /// <summary>
    /// Twenty slots. The spawn draws over go.Length, so the array's length, not the number of
    /// prefab fields, sets the range of choices.
    /// </summary>
    public GameObject[] go = new GameObject[20];

    /// <summary>
    /// Writes indices 0–19. This needs go to hold at least twenty slots, or the later assignments
    /// run past its end.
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
        go[10] = prefab10;
        go[11] = prefab11;
        go[12] = prefab12;
        go[13] = prefab13;
        go[14] = prefab14;
        go[15] = prefab15;
        go[16] = prefab16;
        go[17] = prefab17;
        go[18] = prefab18;
        go[19] = prefab19;
    }

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            // Range(0, 20) returns 0–19, each with chance 1/20. For example, a draw of 12 spawns
            // prefab12. A trigger at (1000, 55, 0) would place it at (1050, 0, 0). A null slot
            // from an unassigned field is drawn with the same odds.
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

    // UnityScript field - see Start() for usage
    public GameObject prefab10;

    // UnityScript field - see Start() for usage
    public GameObject prefab11;

    // UnityScript field - see Start() for usage
    public GameObject prefab12;

    // UnityScript field - see Start() for usage
    public GameObject prefab13;

    // UnityScript field - see Start() for usage
    public GameObject prefab14;

    // UnityScript field - see Start() for usage
    public GameObject prefab15;

    // UnityScript field - see Start() for usage
    public GameObject prefab16;

    // UnityScript field - see Start() for usage
    public GameObject prefab17;

    // UnityScript field - see Start() for usage
    public GameObject prefab18;

    // UnityScript field - see Start() for usage
    public GameObject prefab19;
}
