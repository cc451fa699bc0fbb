/*
 * The prefab is spawned eighteen times on a fixed timetable that begins when Start runs, with no
 * trigger and no shared state. Start is an IEnumerator, so Unity runs it as a coroutine and each
 * WaitForSeconds pauses only this sequence. The points fall into five groups: x 230, 440 or 840 at
 * y 42, each used three times; x from 20 to 28 at y 38, four times; and x from 1060 to 1069 at y
 * 43, five times. The last spawn lands 680 seconds after Start.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Instantiate_SingleHeart_After_Time : MonoBehaviour
{
    /// <summary>
    /// One prefab serves all eighteen spawns. Positions are world coordinates independent of where
    /// this object sits; only its rotation is copied to each clone.
    /// </summary>
    public GameObject prefab;

    public Instantiate_SingleHeart_After_Time()
    {
    }

    public virtual IEnumerator Start()
    {
        // Nothing appears for the first 80 seconds. Every time given below is measured from Start.
        yield return new WaitForSeconds(80);
        // Each for loop runs its body once. The nesting only chains spawns and waits so that each
        // step follows the one before.
        for (int i = 0; i < 1; i++)
        {
            // Random.Range with equal bounds returns that bound, so this is always (230, 42, 0).
            // Spawns 1 to 3 come at 80, 100 and 120 seconds.
            Vector3 position1 = new Vector3(
                UnityEngine.Random.Range(230, 230),
                UnityEngine.Random.Range(42, 42),
                0);
            Instantiate(prefab, position1, transform.rotation);
            // Two 20-second gaps separate the x 230, 840 and 440 points of the first round.
            yield return new WaitForSeconds(20);
            for (int i2 = 0; i2 < 1; i2++)
            {
                Vector3 position12 = new Vector3(
                    UnityEngine.Random.Range(840, 840),
                    UnityEngine.Random.Range(42, 42),
                    0);
                Instantiate(prefab, position12, transform.rotation);
                yield return new WaitForSeconds(20);
                for (int i3 = 0; i3 < 1; i3++)
                {
                    Vector3 position13 = new Vector3(
                        UnityEngine.Random.Range(440, 440),
                        UnityEngine.Random.Range(42, 42),
                        0);
                    Instantiate(prefab, position13, transform.rotation);
                    // The longer 40-second pause here delays the fourth spawn to 160 seconds.
                    yield return new WaitForSeconds(40);
                    for (int i4 = 0; i4 < 1; i4++)
                    {
                        // The int overload of Random.Range excludes its maximum, so x is one of 20
                        // to 28 and y is fixed at 38. A draw of 24 gives (24, 38, 0).
                        Vector3 position2 = new Vector3(
                            UnityEngine.Random.Range(20, 29),
                            UnityEngine.Random.Range(38, 38),
                            0);
                        Instantiate(prefab, position2, transform.rotation);
                        // Only 10 seconds pass before the second round starts, at 170 seconds.
                        yield return new WaitForSeconds(10);
                        for (int i5 = 0; i5 < 1; i5++)
                        {
                            // Spawns 5 to 7 repeat the 230, 840 and 440 points at 170, 190 and 210
                            // seconds, 20 seconds apart.
                            Vector3 position122 = new Vector3(
                                UnityEngine.Random.Range(230, 230),
                                UnityEngine.Random.Range(42, 42),
                                0);
                            Instantiate(prefab, position122, transform.rotation);
                            yield return new WaitForSeconds(20);
                            for (int i6 = 0; i6 < 1; i6++)
                            {
                                Vector3 position1222 = new Vector3(
                                    UnityEngine.Random.Range(840, 840),
                                    UnityEngine.Random.Range(42, 42),
                                    0);
                                Instantiate(prefab, position1222, transform.rotation);
                                yield return new WaitForSeconds(20);
                                for (int i7 = 0; i7 < 1; i7++)
                                {
                                    Vector3 position1322 = new Vector3(
                                        UnityEngine.Random.Range(440, 440),
                                        UnityEngine.Random.Range(42, 42),
                                        0);
                                    Instantiate(prefab, position1322, transform.rotation);
                                    // The 30-second pause puts the eighth spawn at 240 seconds.
                                    yield return new WaitForSeconds(30);
                                    for (int i8 = 0; i8 < 1; i8++)
                                    {
                                        // x is drawn from 1060 to 1069 with y fixed at 43. This
                                        // group recurs at 320, 400, 520 and 680 seconds.
                                        Vector3 position3 = new Vector3(
                                            UnityEngine.Random.Range(1060, 1070),
                                            UnityEngine.Random.Range(43, 43),
                                            0);
                                        Instantiate(prefab, position3, transform.rotation);
                                        // A 10-second gap, so the x 230 point comes back at 250
                                        // seconds.
                                        yield return new WaitForSeconds(10);
                                        for (int i9 = 0; i9 < 1; i9++)
                                        {
                                            // This is the third and last use of x 230. The 840
                                            // point follows at 270, the 20 to 28 range at 280, and
                                            // 440 at 300.
                                            Vector3 position122333 = new Vector3(
                                                UnityEngine.Random.Range(230, 230),
                                                UnityEngine.Random.Range(42, 42),
                                                0);
                                            Instantiate(prefab, position122333, transform.rotation);
                                            yield return new WaitForSeconds(20);
                                            for (int i10 = 0; i10 < 1; i10++)
                                            {
                                                Vector3 position12223332 = new Vector3(
                                                    UnityEngine.Random.Range(840, 840),
                                                    UnityEngine.Random.Range(42, 42),
                                                    0);
                                                Instantiate(prefab, position12223332, transform.rotation);
                                                // This pause is 10 seconds, not 20, so the 20 to 28
                                                // range spawns at 280 seconds.
                                                yield return new WaitForSeconds(10);
                                                for (int i11 = 0; i11 < 1; i11++)
                                                {
                                                    Vector3 position4 = new Vector3(
                                                        UnityEngine.Random.Range(20, 29),
                                                        UnityEngine.Random.Range(38, 38),
                                                        0);
                                                    Instantiate(prefab, position4, transform.rotation);
                                                    yield return new WaitForSeconds(20);
                                                    for (int i12 = 0; i12 < 1; i12++)
                                                    {
                                                        // The third and last use of x 440, at 300 seconds.
                                                        Vector3 position13222 = new Vector3(
                                                            UnityEngine.Random.Range(440, 440),
                                                            UnityEngine.Random.Range(42, 42),
                                                            0);
                                                        Instantiate(prefab, position13222, transform.rotation);
                                                        yield return new WaitForSeconds(20);
                                                        for (int i13 = 0; i13 < 1; i13++)
                                                        {
                                                            // From spawn 13 the gaps widen to 80 seconds, apart
                                                            // from one of 40. Spawns fall at 320, 400, 480, 520,
                                                            // 600 and 680, switching between the 1060 and 20
                                                            // ranges after two 1060 spawns in a row.
                                                            Vector3 position5 = new Vector3(
                                                                UnityEngine.Random.Range(1060, 1070),
                                                                UnityEngine.Random.Range(43, 43),
                                                                0);
                                                            Instantiate(prefab, position5, transform.rotation);
                                                            yield return new WaitForSeconds(80);
                                                            for (int i14 = 0; i14 < 1; i14++)
                                                            {
                                                                // The second 1060 to 1069 spawn in a row, at 400
                                                                // seconds, with a fresh draw for x.
                                                                Vector3 position6 = new Vector3(
                                                                    UnityEngine.Random.Range(1060, 1070),
                                                                    UnityEngine.Random.Range(43, 43),
                                                                    0);
                                                                Instantiate(prefab, position6, transform.rotation);
                                                                yield return new WaitForSeconds(80);
                                                                for (int i15 = 0; i15 < 1; i15++)
                                                                {
                                                                    // At 480 seconds. The 40-second pause that follows
                                                                    // is the only short gap in this last stretch.
                                                                    Vector3 position7 = new Vector3(
                                                                        UnityEngine.Random.Range(20, 29),
                                                                        UnityEngine.Random.Range(38, 38),
                                                                        0);
                                                                    Instantiate(prefab, position7, transform.rotation);
                                                                    yield return new WaitForSeconds(40);
                                                                    for (int i16 = 0; i16 < 1; i16++)
                                                                    {
                                                                        // At 520 seconds, then another 80-second wait.
                                                                        Vector3 position8 = new Vector3(
                                                                            UnityEngine.Random.Range(1060, 1070),
                                                                            UnityEngine.Random.Range(43, 43),
                                                                            0);
                                                                        Instantiate(prefab, position8, transform.rotation);
                                                                        yield return new WaitForSeconds(80);
                                                                        for (int i17 = 0; i17 < 1; i17++)
                                                                        {
                                                                            // The fourth and last 20 to 28 spawn, at 600
                                                                            // seconds.
                                                                            Vector3 position9 = new Vector3(
                                                                                UnityEngine.Random.Range(20, 29),
                                                                                UnityEngine.Random.Range(38, 38),
                                                                                0);
                                                                            Instantiate(prefab, position9, transform.rotation);
                                                                            yield return new WaitForSeconds(80);
                                                                            for (int i18 = 0; i18 < 1; i18++)
                                                                            {
                                                                                // The eighteenth and final spawn, 680 seconds after
                                                                                // Start. The coroutine then ends and the timetable
                                                                                // does not loop.
                                                                                Vector3 position10 = new Vector3(
                                                                                    UnityEngine.Random.Range(1060, 1070),
                                                                                    UnityEngine.Random.Range(43, 43),
                                                                                    0);
                                                                                Instantiate(prefab, position10, transform.rotation);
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
                            }
                        }
                    }
                }
            }
        }
    }
}
