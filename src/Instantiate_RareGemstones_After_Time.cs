/*
 * When a Player-tagged collider enters the trigger, a spawn sequence starts. Two seconds later the
 * prefab is placed at a fixed world point, then at the next point every 40 seconds, ten spawns in
 * all. OnTriggerEnter is an IEnumerator, which Unity runs as a coroutine, so the waits pause only
 * this sequence. The spawning field is set on entry and cleared after the last spawn, and entries
 * while it is set do nothing.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Instantiate_RareGemstones_After_Time : MonoBehaviour
{
    public GameObject prefab;
    /// <summary>
    /// Guards against overlapping runs. It stays true for the full 362 seconds from entry to the
    /// tenth spawn.
    /// </summary>
    bool spawning;

    public Instantiate_RareGemstones_After_Time()
    {
    }

    public virtual void Start()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        // A collider with any other tag, or a Player entry during a run, skips the whole body, so
        // no wait starts and nothing spawns.
        if (info.tag == "Player" && !spawning)
        {
            // Set before the first yield, so even an entry inside the first two seconds is
            // refused.
            spawning = true;
            yield return new WaitForSeconds(2);
            // Each of these loops runs its body once. The nesting only orders the spawns and
            // pauses one after another.
            for (int i = 0; i < 1; i++)
            {
                // Random.Range with equal bounds returns that bound, so this spawn is always at
                // (230, 42.25, 0). Every later point is fixed the same way. Only rotation comes
                // from this object.
                Vector3 positionEverywhere2 = new Vector3(
                    UnityEngine.Random.Range(230, 230),
                    UnityEngine.Random.Range(42.25f, 42.25f),
                    0);
                Instantiate(prefab, positionEverywhere2, transform.rotation);
                // Nine 40-second pauses follow the first nine spawns. With the 2-second start
                // delay, spawn n lands at 2 + 40(n - 1) seconds: the fifth at 162 and the tenth at
                // 362.
                yield return new WaitForSeconds(40);
                for (int i2 = 0; i2 < 1; i2++)
                {
                    Vector3 positionEverywhere22 = new Vector3(
                        UnityEngine.Random.Range(830, 830),
                        UnityEngine.Random.Range(43, 43),
                        0);
                    Instantiate(prefab, positionEverywhere22, transform.rotation);
                    yield return new WaitForSeconds(40);
                    for (int i3 = 0; i3 < 1; i3++)
                    {
                        Vector3 positionEverywhere23 = new Vector3(
                            UnityEngine.Random.Range(30, 30),
                            UnityEngine.Random.Range(41, 41),
                            0);
                        Instantiate(prefab, positionEverywhere23, transform.rotation);
                        yield return new WaitForSeconds(40);
                        for (int i4 = 0; i4 < 1; i4++)
                        {
                            Vector3 positionEverywhere24 = new Vector3(
                                UnityEngine.Random.Range(430, 430),
                                UnityEngine.Random.Range(42.25f, 42.25f),
                                0);
                            Instantiate(prefab, positionEverywhere24, transform.rotation);
                            yield return new WaitForSeconds(40);
                            for (int i5 = 0; i5 < 1; i5++)
                            {
                                Vector3 positionEverywhere25 = new Vector3(
                                    UnityEngine.Random.Range(1030, 1030),
                                    UnityEngine.Random.Range(41, 41),
                                    0);
                                Instantiate(prefab, positionEverywhere25, transform.rotation);
                                yield return new WaitForSeconds(40);
                                for (int i6 = 0; i6 < 1; i6++)
                                {
                                    // From here the first five points repeat in the same order:
                                    // (230, 42.25), (830, 43), (30, 41), (430, 42.25) and (1030,
                                    // 41).
                                    Vector3 positionEverywhere26 = new Vector3(
                                        UnityEngine.Random.Range(230, 230),
                                        UnityEngine.Random.Range(42.25f, 42.25f),
                                        0);
                                    Instantiate(prefab, positionEverywhere26, transform.rotation);
                                    yield return new WaitForSeconds(40);
                                    for (int i7 = 0; i7 < 1; i7++)
                                    {
                                        Vector3 positionEverywhere27 = new Vector3(
                                            UnityEngine.Random.Range(830, 830),
                                            UnityEngine.Random.Range(43, 43),
                                            0);
                                        Instantiate(prefab, positionEverywhere27, transform.rotation);
                                        yield return new WaitForSeconds(40);
                                        for (int i8 = 0; i8 < 1; i8++)
                                        {
                                            Vector3 positionEverywhere28 = new Vector3(
                                                UnityEngine.Random.Range(30, 30),
                                                UnityEngine.Random.Range(41, 41),
                                                0);
                                            Instantiate(prefab, positionEverywhere28, transform.rotation);
                                            yield return new WaitForSeconds(40);
                                            for (int i9 = 0; i9 < 1; i9++)
                                            {
                                                Vector3 positionEverywhere29 = new Vector3(
                                                    UnityEngine.Random.Range(430, 430),
                                                    UnityEngine.Random.Range(42.25f, 42.25f),
                                                    0);
                                                Instantiate(prefab, positionEverywhere29, transform.rotation);
                                                yield return new WaitForSeconds(40);
                                                for (int i10 = 0; i10 < 1; i10++)
                                                {
                                                    Vector3 positionEverywhere210 = new Vector3(
                                                        UnityEngine.Random.Range(1030, 1030),
                                                        UnityEngine.Random.Range(41, 41),
                                                        0);
                                                    // The tenth and last placement. No pause follows, so
                                                    // the flag clears in the same frame.
                                                    Instantiate(prefab, positionEverywhere210, transform.rotation);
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
            // Cleared only once all ten spawns are done. After this, the next Player entry starts
            // a fresh 362-second run.
            spawning = false;
        }
    }
}
