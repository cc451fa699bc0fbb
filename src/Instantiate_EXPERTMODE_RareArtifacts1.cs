/*
 * Spawns rare artifacts on a timed schedule once a Player-tagged collider enters this object's
 * trigger. After 20 s it instantiates the assigned prefab 51 times, one at a time, switching each
 * time between (626, 42, 0) and (495, 39 or 42, 0). The whole schedule is one coroutine,
 * OnTriggerEnter, and its yields set the gaps: 35 s once, then 50 s and 40 s in turn. The state it
 * uses is the prefab field, this object's rotation and whether a run is going; the last spawn comes
 * 2265 s (about 38 minutes) after entry.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Instantiate_EXPERTMODE_RareArtifacts1 : MonoBehaviour {

	/// <summary>
	/// Prefab cloned at every spawn point; the code never sets it, so it must be assigned in the
	/// Inspector. If it is left empty, Instantiate throws at the first spawn and the coroutine ends
	/// there. Clones are not tracked or destroyed here.
	/// </summary>
	public GameObject prefab;
	bool spawning;

	public void Start () {

	}

	/// <summary>
	/// Because it returns IEnumerator, Unity runs this trigger callback as a coroutine, so each
	/// yield pauses only this run and not the game. A Player entry starts a run unless one is
	/// still going, so a second entry mid-schedule spawns nothing more. A run stops if this object
	/// is destroyed or deactivated.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider info) {
		// Only colliders tagged Player start the schedule; for any other collider the coroutine
		// ends at once with no spawns.
		if (info.tag == "Player" && !spawning) {
			spawning = true;

			// Grace period: spawn 1 appears 20 s after entry.
			yield return new WaitForSeconds (20.0f);

			// Every one of these loops runs its body exactly once (q goes from 0 to 1), so each
			// block is a single spawn.
			for (int q = 0; q < 1; q++) {
				// With equal int bounds Random.Range returns that bound, so this point is always
				// (626, 42, 0); every odd-numbered spawn lands here.
				Vector3 positionEverywhereq = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				// Clones take this trigger object's rotation, not the prefab's own.
				Instantiate (prefab, positionEverywhereq, transform.rotation);
			}
			// The only 35 s gap. From spawn 2 onward, each spawn at x = 495 is followed by 50 s
			// and each spawn at x = 626 by 40 s.
			yield return new WaitForSeconds (35.0f);

			for (int w = 0; w < 1; w++) {
				// Second spot, (495, 39, 0). Spawns 2, 4, 6, 8 and 10 use y = 39; every later
				// spawn at x = 495 uses y = 42.
				Vector3 positionEverywherew = new Vector3 (Random.Range (495, 495), Random.Range (39, 39), 0);
				Instantiate (prefab, positionEverywherew, transform.rotation);
			}
			// Spawn 3 lands at 20 + 35 + 50 = 105 s after entry; from here each pair of spawns
			// adds 50 + 40 = 90 s.
			yield return new WaitForSeconds (50.0f);

			for (int e = 0; e < 1; e++) {
				Vector3 positionEverywheree = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheree, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int d = 0; d < 1; d++) {
				Vector3 positionEverywhered = new Vector3 (Random.Range (495, 495), Random.Range (39, 39), 0);
				Instantiate (prefab, positionEverywhered, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int r = 0; r < 1; r++) {
				// Spawn 5, at 105 + 90 = 195 s.
				Vector3 positionEverywherer = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherer, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int f = 0; f < 1; f++) {
				Vector3 positionEverywheref = new Vector3 (Random.Range (495, 495), Random.Range (39, 39), 0);
				Instantiate (prefab, positionEverywheref, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int g = 0; g < 1; g++) {
				Vector3 positionEverywhereg = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereg, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int h = 0; h < 1; h++) {
				Vector3 positionEverywhereh = new Vector3 (Random.Range (495, 495), Random.Range (39, 39), 0);
				Instantiate (prefab, positionEverywhereh, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int j = 0; j < 1; j++) {
				Vector3 positionEverywherej = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherej, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int k = 0; k < 1; k++) {
				Vector3 positionEverywherek = new Vector3 (Random.Range (495, 495), Random.Range (39, 39), 0);
				Instantiate (prefab, positionEverywherek, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int q2 = 0; q2 < 1; q2++) {
				// Spawn 11, at 465 s. An odd spawn n appears at 105 + 45 × (n − 3) s; for n = 11
				// that is 105 + 45 × 8 = 465.
				Vector3 positionEverywhereq2 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereq2, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int w2 = 0; w2 < 1; w2++) {
				// Spawn 12, at 505 s, is the first at x = 495 placed at y = 42 rather than 39.
				Vector3 positionEverywherew2 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherew2, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int e2 = 0; e2 < 1; e2++) {
				Vector3 positionEverywheree2 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheree2, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int d2 = 0; d2 < 1; d2++) {
				Vector3 positionEverywhered2 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhered2, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int r2 = 0; r2 < 1; r2++) {
				Vector3 positionEverywherer2 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherer2, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int f2 = 0; f2 < 1; f2++) {
				Vector3 positionEverywheref2 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheref2, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int g2 = 0; g2 < 1; g2++) {
				Vector3 positionEverywhereg2 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereg2, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int h2 = 0; h2 < 1; h2++) {
				Vector3 positionEverywhereh2 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereh2, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int j2 = 0; j2 < 1; j2++) {
				Vector3 positionEverywherej2 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherej2, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);
			for (int k2 = 0; k2 < 1; k2++) {
				// Spawn 20, at 865 s. An even spawn n appears at 55 + 45 × (n − 2) s; for n = 20
				// that is 55 + 45 × 18 = 865.
				Vector3 positionEverywherek2 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherek2, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int q3 = 0; q3 < 1; q3++) {
				// Spawn 21, at 915 s; the 40/50 s pattern of waits continues unchanged through
				// every remaining block.
				Vector3 positionEverywhereq3 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereq3, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int w3 = 0; w3 < 1; w3++) {
				Vector3 positionEverywherew3 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherew3, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int e3 = 0; e3 < 1; e3++) {
				Vector3 positionEverywheree3 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheree3, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int d3 = 0; d3 < 1; d3++) {
				Vector3 positionEverywhered3 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhered3, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int r3 = 0; r3 < 1; r3++) {
				Vector3 positionEverywherer3 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherer3, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int f3 = 0; f3 < 1; f3++) {
				Vector3 positionEverywheref3 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheref3, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int g3 = 0; g3 < 1; g3++) {
				Vector3 positionEverywhereg3 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereg3, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);
			for (int h3 = 0; h3 < 1; h3++) {
				// Spawn 28, at 55 + 45 × 26 = 1225 s.
				Vector3 positionEverywhereh3 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereh3, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int j3 = 0; j3 < 1; j3++) {
				Vector3 positionEverywherej3 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherej3, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int k3 = 0; k3 < 1; k3++) {
				Vector3 positionEverywherek3 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherek3, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int q23 = 0; q23 < 1; q23++) {
				// Spawn 31, at 1365 s, about 23 minutes after entry.
				Vector3 positionEverywhereq23 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereq23, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int w23 = 0; w23 < 1; w23++) {
				Vector3 positionEverywherew23 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherew23, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int e23 = 0; e23 < 1; e23++) {
				Vector3 positionEverywheree23 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheree23, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int d23 = 0; d23 < 1; d23++) {
				Vector3 positionEverywhered23 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhered23, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int r23 = 0; r23 < 1; r23++) {
				Vector3 positionEverywherer23 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherer23, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int f23 = 0; f23 < 1; f23++) {
				Vector3 positionEverywheref23 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheref23, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);
			for (int g23 = 0; g23 < 1; g23++) {
				// Spawn 37, at 105 + 45 × 34 = 1635 s.
				Vector3 positionEverywhereg23 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereg23, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int h23 = 0; h23 < 1; h23++) {
				Vector3 positionEverywhereh23 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereh23, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int j23 = 0; j23 < 1; j23++) {
				Vector3 positionEverywherej23 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherej23, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int k23 = 0; k23 < 1; k23++) {
				Vector3 positionEverywherek23 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherek23, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int q4 = 0; q4 < 1; q4++) {
				// Spawn 41, at 1815 s.
				Vector3 positionEverywhereq4 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereq4, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int w4 = 0; w4 < 1; w4++) {
				Vector3 positionEverywherew4 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherew4, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int e4 = 0; e4 < 1; e4++) {
				Vector3 positionEverywheree4 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheree4, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int d4 = 0; d4 < 1; d4++) {
				Vector3 positionEverywhered4 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhered4, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int r4 = 0; r4 < 1; r4++) {
				Vector3 positionEverywherer4 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherer4, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int f4 = 0; f4 < 1; f4++) {
				Vector3 positionEverywheref4 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywheref4, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int g4 = 0; g4 < 1; g4++) {
				Vector3 positionEverywhereg4 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereg4, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int h4 = 0; h4 < 1; h4++) {
				Vector3 positionEverywhereh4 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereh4, transform.rotation);
			}
			yield return new WaitForSeconds (50.0f);

			for (int j4 = 0; j4 < 1; j4++) {
				Vector3 positionEverywherej4 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherej4, transform.rotation);
			}
			yield return new WaitForSeconds (40.0f);

			for (int k4 = 0; k4 < 1; k4++) {
				// Spawn 50, at 2215 s, is the last one placed at (495, 42, 0).
				Vector3 positionEverywherek4 = new Vector3 (Random.Range (495, 495), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywherek4, transform.rotation);
			}
			// Last pause of the run. Once the block below spawns, the coroutine ends, and only a
			// new Player entry can start the schedule again.
			yield return new WaitForSeconds (50.0f);

			for (int q11111 = 0; q11111 < 1; q11111++) {
				// Spawn 51, at 2265 s (about 37.75 minutes), back at (626, 42, 0). In total 26
				// spawns land at x = 626 and 25 at x = 495.
				Vector3 positionEverywhereq11111 = new Vector3 (Random.Range (626, 626), Random.Range (42, 42), 0);
				Instantiate (prefab, positionEverywhereq11111, transform.rotation);
			}
			spawning = false;
		}
	}

	public void Main () { }
}
