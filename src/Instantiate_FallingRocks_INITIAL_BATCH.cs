/*
 * While a Player-tagged collider stays inside, every stay callback starts a coroutine that spawns
 * one prefab in a small random world area. The area has x from 135 to 171 and y from 58 to 67.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_FallingRocks_INITIAL_BATCH : MonoBehaviour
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
                // The integer Range excludes its maximum. For example, draws of 150 and 60 place
                // the prefab at (150, 60, 0).
                var position = new Vector3(UnityEngine.Random.Range(135, 172), UnityEngine.Random.Range(58, 68), 0f);
                Instantiate(prefab, position, transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
