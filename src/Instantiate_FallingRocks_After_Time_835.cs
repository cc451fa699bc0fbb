/*
 * While a Player-tagged collider stays inside, every stay callback starts a coroutine that spawns
 * one prefab at a random world point. The point has x from 850 to 999 and y from 50 to 99.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_FallingRocks_After_Time_835 : MonoBehaviour
{
    public GameObject prefab;

    // Empty Unity lifecycle stubs
    public virtual void Update() { }

    public virtual IEnumerator OnTriggerStay(Collider info)
    {
        if (info.tag == "Player")
        {
            // The zero wait defers the spawn to a later frame. A new coroutine starts on each stay
            // callback, so spawns keep coming while contact lasts.
            yield return new WaitForSeconds(0f);
            for (int h = 0; h < 1; h++)
            {
                // The integer Range excludes its maximum, so x stays at or below 999 and y at or
                // below 99.
                var position = new Vector3(UnityEngine.Random.Range(850, 1000), UnityEngine.Random.Range(50, 100), 0f);
                Instantiate(prefab, position, transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
