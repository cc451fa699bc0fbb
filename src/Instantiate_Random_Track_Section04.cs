/*
 * When a collider tagged Player enters this object's trigger, one of twenty prefabs is picked at
 * random and spawned. The constructor sizes go, Start fills it from the twenty inspector fields,
 * and OnTriggerEnter reads only go, so the prefab fields matter only through that copy.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Track_Section04 : MonoBehaviour
{
    public GameObject[] go;

    public GameObject prefab0;

    public GameObject prefab1;

    public GameObject prefab2;

    public GameObject prefab3;

    public GameObject prefab4;

    public GameObject prefab5;

    public GameObject prefab6;

    public GameObject prefab7;

    public GameObject prefab8;

    public GameObject prefab9;

    public GameObject prefab10;

    public GameObject prefab11;

    public GameObject prefab12;

    public GameObject prefab13;

    public GameObject prefab14;

    public GameObject prefab15;

    public GameObject prefab16;

    public GameObject prefab17;

    public GameObject prefab18;

    public GameObject prefab19;

    public Instantiate_Random_Track_Section04()
    {
        go = new GameObject[20];
    }

    public virtual void Start()
    {
        // Indices 0 to 19 are written here, so go needs at least twenty entries. A prefab field
        // left unassigned leaves a null slot, and that slot can still be drawn.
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
            GameObject clone;
            // The int overload of Random.Range excludes its maximum, so the index runs from 0 to
            // 19. The spawn point is offset 50 on x and -55 on y from the trigger: a trigger at
            // (100, 0, 0) spawns at (150, -55, 0).
            clone = (GameObject)Instantiate(
                go[UnityEngine.Random.Range(0, go.Length)],
                transform.position + new Vector3(50, -55, 0),
                transform.rotation);
        }
    }
}
