/*
 * The prefab is placed five times on a fixed schedule that starts when this object's Start runs,
 * with no trigger involved. Start returns IEnumerator, so Unity runs it as a coroutine and the
 * waits spread the spawns to 35, 75, 115, 195 and 355 seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Instantiate_SingleDiamond_After_Time : MonoBehaviour
{
    public GameObject prefab;

    public Instantiate_SingleDiamond_After_Time()
    {
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(35);
        // Each loop body runs once. The nesting only orders the spawns and waits.
        for (int i = 0; i < 1; i++)
        {
            // Random.Range with int arguments excludes its upper bound, so x is drawn from 1041 to
            // 1064, while y is always 45.
            Vector3 position12 = new Vector3(
                UnityEngine.Random.Range(1041, 1065),
                UnityEngine.Random.Range(45, 45),
                0);
            Instantiate(prefab, position12, transform.rotation);
            yield return new WaitForSeconds(40);
            for (int i2 = 0; i2 < 1; i2++)
            {
                // Equal bounds return that value, so this second spawn always sits at (1060, 47,
                // 0).
                Vector3 position122 = new Vector3(
                    UnityEngine.Random.Range(1060, 1060),
                    UnityEngine.Random.Range(47, 47),
                    0);
                Instantiate(prefab, position122, transform.rotation);
                yield return new WaitForSeconds(40);
                for (int i3 = 0; i3 < 1; i3++)
                {
                    // x runs from 1040 to 1069 here and in the next spawn.
                    Vector3 position13 = new Vector3(
                        UnityEngine.Random.Range(1040, 1070),
                        UnityEngine.Random.Range(45, 45),
                        0);
                    Instantiate(prefab, position13, transform.rotation);
                    yield return new WaitForSeconds(80);
                    for (int i4 = 0; i4 < 1; i4++)
                    {
                        Vector3 position14 = new Vector3(
                            UnityEngine.Random.Range(1040, 1070),
                            UnityEngine.Random.Range(45, 45),
                            0);
                        Instantiate(prefab, position14, transform.rotation);
                        yield return new WaitForSeconds(160);
                        for (int i5 = 0; i5 < 1; i5++)
                        {
                            // The last spawn moves to x from 23 to 27 at y 45. Nothing repeats
                            // after it.
                            Vector3 position5 = new Vector3(
                                UnityEngine.Random.Range(23, 28),
                                UnityEngine.Random.Range(45, 45),
                                0);
                            Instantiate(prefab, position5, transform.rotation);
                        }
                    }
                }
            }
        }
    }
}
