/*
 * When a collider tagged Player enters the trigger, a coroutine spawns the same prefab ten times
 * at fixed world positions, using only this object's rotation. The first five copies appear within
 * a few frames of each other, along y near 42, with x stepping from 230 to 1030 in 200-unit steps.
 * The other five follow after 40-second waits, except for one pair that is separated by a zero
 * wait. The whole sequence therefore ends about 160 seconds after entry.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Instantiate_EXPERTMODE_RareArtifacts5 : MonoBehaviour
{
    /// <summary>
    /// The single prefab placed at every position below. Each copy takes this trigger's rotation
    /// but not its position.
    /// </summary>
    public GameObject prefab;
    bool spawning;

    /// <summary>
    /// Unity runs this as a coroutine on every entry. Entering again while the sequence is still
    /// running starts nothing; once it has ended, an entry starts it anew.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player" && !spawning)
        {
            spawning = true;
            // A zero-second wait still suspends the coroutine. The first spawn therefore happens
            // on a later frame, not inside the physics callback.
            yield return new WaitForSeconds(0f);
            int q = 0;
            // Each nested while runs exactly once. Its counter starts at 0, the body runs, and the
            // increment at the closing brace makes it 1. The nesting only chains the spawns and
            // waits into one fixed order.
            while (q < 1)
            {
                // Random.Range with equal float bounds returns that bound, so this copy always
                // lands at (230, 42.25, 0) in world space.
                var positionEverywhereq = new Vector3(UnityEngine.Random.Range(230f, 230f), UnityEngine.Random.Range(42.25f, 42.25f), 0f);
                Instantiate(prefab, positionEverywhereq, transform.rotation);
                yield return new WaitForSeconds(0f);
                int w = 0;
                while (w < 1)
                {
                    // This is the second of the five quick spawns, at (430, 43, 0), 200 units
                    // right of the first.
                    var positionEverywherew = new Vector3(UnityEngine.Random.Range(430f, 430f), UnityEngine.Random.Range(43f, 43f), 0f);
                    Instantiate(prefab, positionEverywherew, transform.rotation);
                    yield return new WaitForSeconds(0f);
                    int e = 0;
                    while (e < 1)
                    {
                        // This is the third quick spawn, at (630, 41, 0). The y values alternate
                        // between 42.25, 43 and 41 across the batch.
                        var positionEverywheree = new Vector3(UnityEngine.Random.Range(630f, 630f), UnityEngine.Random.Range(41f, 41f), 0f);
                        Instantiate(prefab, positionEverywheree, transform.rotation);
                        yield return new WaitForSeconds(0f);
                        int d = 0;
                        while (d < 1)
                        {
                            // This is the fourth quick spawn, at (830, 42.25, 0).
                            var positionEverywhere = new Vector3(UnityEngine.Random.Range(830f, 830f), UnityEngine.Random.Range(42.25f, 42.25f), 0f);
                            Instantiate(prefab, positionEverywhere, transform.rotation);
                            yield return new WaitForSeconds(0f);
                            int r = 0;
                            while (r < 1)
                            {
                                // This is the last quick spawn, at (1030, 41, 0). Only after it
                                // does the first 40-second pause begin.
                                var positionEverywherer = new Vector3(UnityEngine.Random.Range(1030f, 1030f), UnityEngine.Random.Range(41f, 41f), 0f);
                                Instantiate(prefab, positionEverywherer, transform.rotation);
                                // Timeline from entry: spawns at about 0 s for the first five, 40
                                // s for the next two, then 80 s, 120 s and 160 s, because four of
                                // the waits are 40 s and the rest are zero.
                                yield return new WaitForSeconds(40f);
                                int f = 0;
                                while (f < 1)
                                {
                                    // This spawn and the next at (230, 43, 0) are split only by a
                                    // zero wait, so both appear about 40 s after entry.
                                    var positionEverywheref = new Vector3(UnityEngine.Random.Range(30f, 30f), UnityEngine.Random.Range(42.25f, 42.25f), 0f);
                                    Instantiate(prefab, positionEverywheref, transform.rotation);
                                    yield return new WaitForSeconds(0f);
                                    int g = 0;
                                    while (g < 1)
                                    {
                                        var positionEverywhereg = new Vector3(UnityEngine.Random.Range(230f, 230f), UnityEngine.Random.Range(43f, 43f), 0f);
                                        Instantiate(prefab, positionEverywhereg, transform.rotation);
                                        yield return new WaitForSeconds(40f);
                                        int h = 0;
                                        while (h < 1)
                                        {
                                            // The x value 230 repeats here with y 41, giving a
                                            // third distinct point at that x after the earlier
                                            // (230, 42.25) and (230, 43).
                                            var positionEverywhereh = new Vector3(UnityEngine.Random.Range(230f, 230f), UnityEngine.Random.Range(41f, 41f), 0f);
                                            Instantiate(prefab, positionEverywhereh, transform.rotation);
                                            yield return new WaitForSeconds(40f);
                                            int j = 0;
                                            while (j < 1)
                                            {
                                                var positionEverywherej = new Vector3(UnityEngine.Random.Range(830f, 830f), UnityEngine.Random.Range(42.25f, 42.25f), 0f);
                                                Instantiate(prefab, positionEverywherej, transform.rotation);
                                                yield return new WaitForSeconds(40f);
                                                // The innermost loop also runs once. Its spawn at
                                                // (430, 41, 0) ends the chain, after four 40-second
                                                // waits in total.
                                                for (int k = 0; k < 1; k++)
                                                {
                                                    var positionEverywherek = new Vector3(UnityEngine.Random.Range(430f, 430f), UnityEngine.Random.Range(41f, 41f), 0f);
                                                    Instantiate(prefab, positionEverywherek, transform.rotation);
                                                }
                                                j++;
                                            }
                                            h++;
                                        }
                                        g++;
                                    }
                                    f++;
                                }
                                r++;
                            }
                            d++;
                        }
                        e++;
                    }
                    w++;
                }
                q++;
            }
            spawning = false;
        }
    }

    // Empty Unity lifecycle stubs
    public virtual void Start() { }

    public virtual void Main() { }
}
