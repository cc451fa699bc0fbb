/*
 * The prefab is placed ten times at fixed world points in four bursts, starting when Start runs:
 * two at 35 seconds, four at 105, three at 143 and one at 213. Start is an IEnumerator that Unity
 * runs as a coroutine. Spawns with no yield between them happen in the same frame, so each burst
 * appears at once.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Instantiate_SingleSpike_After_Time : MonoBehaviour
{
    public GameObject prefab;

    public Instantiate_SingleSpike_After_Time()
    {
    }

    public virtual IEnumerator Start()
    {
        // Every time below counts from Start. 35 seconds pass before the first burst.
        yield return new WaitForSeconds(35);
        // Each loop body executes once. The nesting only sequences the steps.
        for (int i = 0; i < 1; i++)
        {
            // Random.Range with equal float bounds returns that value, so every point in this
            // sequence is fixed. This one is (1096.88, 42.837, 0).
            Vector3 position30 = new Vector3(
                UnityEngine.Random.Range(1096.88f, 1096.88f),
                UnityEngine.Random.Range(42.837f, 42.837f),
                0);
            Instantiate(prefab, position30, transform.rotation);
            // No wait separates this spawn from the previous one, so x 1096.88 and x 1.898 appear
            // in the same frame.
            for (int i2 = 0; i2 < 1; i2++)
            {
                Vector3 position40 = new Vector3(
                    UnityEngine.Random.Range(1.898f, 1.898f),
                    UnityEngine.Random.Range(42.837f, 42.837f),
                    0);
                Instantiate(prefab, position40, transform.rotation);
                // 70 seconds to the second burst, at 105 seconds.
                yield return new WaitForSeconds(70);
                for (int i3 = 0; i3 < 1; i3++)
                {
                    Vector3 position3 = new Vector3(
                        UnityEngine.Random.Range(1096.88f, 1096.88f),
                        UnityEngine.Random.Range(42.837f, 42.837f),
                        0);
                    Instantiate(prefab, position3, transform.rotation);
                    for (int i4 = 0; i4 < 1; i4++)
                    {
                        Vector3 position4 = new Vector3(
                            UnityEngine.Random.Range(1.898f, 1.898f),
                            UnityEngine.Random.Range(42.837f, 42.837f),
                            0);
                        Instantiate(prefab, position4, transform.rotation);
                        for (int i5 = 0; i5 < 1; i5++)
                        {
                            // 1092.88 is 4 less than 1096.88, and -2.102 is 4 less than 1.898. The
                            // second burst adds both first-burst points again, shifted 4 units
                            // toward negative x.
                            Vector3 position5 = new Vector3(
                                UnityEngine.Random.Range(1092.88f, 1092.88f),
                                UnityEngine.Random.Range(42.837f, 42.837f),
                                0);
                            Instantiate(prefab, position5, transform.rotation);
                            for (int i6 = 0; i6 < 1; i6++)
                            {
                                Vector3 position6 = new Vector3(
                                    UnityEngine.Random.Range(-2.102f, -2.102f),
                                    UnityEngine.Random.Range(42.837f, 42.837f),
                                    0);
                                Instantiate(prefab, position6, transform.rotation);
                                // 38 seconds after the four-point burst, so the third starts at
                                // 143 seconds.
                                yield return new WaitForSeconds(38);
                                for (int i7 = 0; i7 < 1; i7++)
                                {
                                    Vector3 position = new Vector3(
                                        UnityEngine.Random.Range(1096.88f, 1096.88f),
                                        UnityEngine.Random.Range(42.837f, 42.837f),
                                        0);
                                    Instantiate(prefab, position, transform.rotation);
                                    for (int i8 = 0; i8 < 1; i8++)
                                    {
                                        Vector3 position500 = new Vector3(
                                            UnityEngine.Random.Range(1.898f, 1.898f),
                                            UnityEngine.Random.Range(42.837f, 42.837f),
                                            0);
                                        Instantiate(prefab, position500, transform.rotation);
                                        for (int i9 = 0; i9 < 1; i9++)
                                        {
                                            // The third burst's extra point sits at x 1063.88, 33
                                            // below 1096.88, still at y 42.837.
                                            Vector3 position7 = new Vector3(
                                                UnityEngine.Random.Range(1063.88f, 1063.88f),
                                                UnityEngine.Random.Range(42.837f, 42.837f),
                                                0);
                                            Instantiate(prefab, position7, transform.rotation);
                                            // The last pause, 70 seconds, so the final spawn lands
                                            // 213 seconds after Start.
                                            yield return new WaitForSeconds(70);
                                            for (int i10 = 0; i10 < 1; i10++)
                                            {
                                                // The only point off y 42.837, at (29.64, 35.64, 0).
                                                // After it the coroutine ends.
                                                Vector3 position601 = new Vector3(
                                                    UnityEngine.Random.Range(29.64f, 29.64f),
                                                    UnityEngine.Random.Range(35.64f, 35.64f),
                                                    0);
                                                Instantiate(prefab, position601, transform.rotation);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
