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
        if (((Component)info).tag == "Player")
        {
            // The zero wait defers the spawn to a later frame. A new coroutine starts on each stay
            // callback, so spawns keep coming while contact lasts.
            yield return (object)new WaitForSeconds(0f);
            for (int h = 0; h < 1; h++)
            {
                // The integer Range excludes its maximum. For example, draws of 150 and 60 place
                // the prefab at (150, 60, 0).
                var position = new Vector3((float)UnityEngine.Random.Range(135, 172), (float)UnityEngine.Random.Range(58, 68), 0f);
                Instantiate((UnityEngine.Object)prefab, position, ((Component)this).transform.rotation);
            }
        }
    }

    public virtual void Main() { }
}
