/*
 * As soon as a Player-tagged collider enters, spawns prefab at the fixed world point (0, 50, 0)
 * with this trigger's rotation, independent of where the trigger sits.
 */
using System;
using UnityEngine;

[Serializable]
public class Instantiate_Next_Section : MonoBehaviour
{
    public GameObject prefab;

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            for (int a = 0; a < 1; a++)
            {
                // Both Range calls have equal bounds and return 0, so x and z are always 0.
                var positionEverywhere = new Vector3(UnityEngine.Random.Range(0, 0), 50, UnityEngine.Random.Range(0, 0));
                Instantiate(prefab, positionEverywhere, transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
