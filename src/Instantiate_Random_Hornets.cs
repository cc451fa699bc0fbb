/*
 * Ten seconds after a Player-tagged collider enters, spawns one prefab at the fixed world point
 * (50, 40, 0) with this trigger's rotation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_Random_Hornets : MonoBehaviour
{
    public GameObject prefab;

    // Empty Unity lifecycle stubs
    public virtual void Start() { }

    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            yield return new WaitForSeconds(10f);
            for (int i = 0; i < 1; i++)
            {
                // Equal float bounds make each Range call return that bound, so the position never
                // varies despite the random calls.
                var position = new Vector3(UnityEngine.Random.Range(50f, 50f), UnityEngine.Random.Range(40f, 40f), 0f);
                Instantiate(prefab, position, transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
