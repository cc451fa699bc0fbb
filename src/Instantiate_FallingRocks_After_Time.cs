/*
 * While a Player-tagged collider stays inside, every stay callback starts a coroutine that spawns
 * one prefab at a random world point. The point has x from 250 to 399 and y from 40 to 99.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_FallingRocks_After_Time : MonoBehaviour
{
    public GameObject prefab;

    // Empty Unity lifecycle stubs
    public virtual void Update() { }

    public virtual IEnumerator OnTriggerStay(Collider info)
    {
        if (info.tag == "Player")
        {
            yield return new WaitForSeconds(0f);
            for (int h = 0; h < 1; h++)
            {
                // The integer Range excludes its maximum, so 400 and 100 never occur. For example,
                // draws of 312 and 57 give (312, 57, 0).
                var position = new Vector3(UnityEngine.Random.Range(250, 400), UnityEngine.Random.Range(40, 100), 0f);
                Instantiate(prefab, position, transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
