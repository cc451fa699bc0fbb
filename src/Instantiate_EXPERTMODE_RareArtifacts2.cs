/*
 * Runs a timed spawn sequence when a collider tagged Player enters this object's trigger. A
 * coroutine clones one prefab at a time at fixed points on the line y = 42, z = 0, and pauses
 * between clones. One bool guards the sequence, so later entries are ignored until all fifty
 * clones exist; it is then cleared so the next entry starts over. Control passes through fifty
 * nested one-pass loops, each holding a spawn and the wait before the next loop, so spawns and
 * waits happen in strict order. A full run lasts 553 seconds: an 8-second lead-in, nine 25-second
 * gaps, then forty 8-second gaps.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Instantiate_EXPERTMODE_RareArtifacts2 : MonoBehaviour
{

	/// <summary>
	/// Template cloned for every spawn; it must be assigned in the Inspector, because the coroutine
	/// uses it without any check.
	/// </summary>
	public GameObject prefab;
	/// <summary>
	/// True from an accepted entry until the fiftieth clone exists, so at most one sequence runs on
	/// this component at a time.
	/// </summary>
	bool spawning;

public void Start () {

}

	/// <summary>
	/// Unity runs this trigger message as a coroutine because it returns IEnumerator, so each yield
	/// pauses here while the game keeps running. A non-player collider, or an entry during a
	/// running sequence, skips the body and ends the coroutine at once with no spawn.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider info) {
		// Both conditions matter: the tag filters out other colliders, and the flag drops entries
		// that arrive mid-sequence instead of queuing them.
		if (info.tag == "Player" && !spawning)
		{
			// Set before the first yield so that a second entry during the 8-second lead-in
			// already sees the sequence as running; setting it later would let two overlapping
			// sequences double every clone.
			spawning = true;
			// Lead-in: the first clone appears 8 seconds after the entry.
			yield return new WaitForSeconds(8);
			// Each of these loops runs its body exactly once (q is 0, then the test fails at 1).
			// The next loop sits inside this one after the wait, so adding or removing a spawn
			// means also changing the run of closing braces near the bottom.
			for (int q = 0; q < 1; q++) {
	// When both integer bounds are equal, Random.Range returns that bound, so this position is
	// always (630, 42, 0). The same holds for every position below, which makes the whole sequence
	// fixed from run to run.
	Vector3 positionEverywhereq = new Vector3(Random.Range(630,630), Random.Range(42,42), 0);
				// Each clone takes this object's rotation at the moment it spawns, not at the
				// moment of entry. Clones are not stored, so nothing here destroys them later.
				Instantiate(prefab, positionEverywhereq, transform.rotation);

// The first ten spawns are 25 seconds apart; their x values run 630, 230, 1030, 430, 30, 830, 430,
// 30, 830, 430.
yield return new WaitForSeconds(25);
			for (int w = 0; w < 1; w++) {
	// Spawn 2 lands at x 230, 33 seconds after entry (8 + 25).
	Vector3 positionEverywherew = new Vector3(Random.Range(230,230), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherew, transform.rotation);

yield return new WaitForSeconds(25);
			for (int e = 0; e < 1; e++) {
	Vector3 positionEverywheree = new Vector3(Random.Range(1030,1030), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheree, transform.rotation);

yield return new WaitForSeconds(25);
			for (int d = 0; d < 1; d++) {
	Vector3 positionEverywhered = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhered, transform.rotation);

yield return new WaitForSeconds(25);
			for (int r = 0; r < 1; r++) {
	// Spawn 5, 108 seconds after entry (8 + 4 × 25).
	Vector3 positionEverywherer = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherer, transform.rotation);

yield return new WaitForSeconds(25);
			for (int f = 0; f < 1; f++) {
	Vector3 positionEverywheref = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheref, transform.rotation);

yield return new WaitForSeconds(25);
			for (int g = 0; g < 1; g++) {
	Vector3 positionEverywhereg = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereg, transform.rotation);

yield return new WaitForSeconds(25);
			for (int h = 0; h < 1; h++) {
	Vector3 positionEverywhereh = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereh, transform.rotation);

yield return new WaitForSeconds(25);
			for (int j = 0; j < 1; j++) {
	Vector3 positionEverywherej = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherej, transform.rotation);

yield return new WaitForSeconds(25);
			// Spawn 10, the last of the 25-second phase, comes 233 seconds after entry (8 + 9 ×
			// 25).
			for (int k = 0; k < 1; k++) {
	Vector3 positionEverywherek = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherek, transform.rotation);

// From here the gap drops to 8 seconds. The forty spawns that follow cycle x through 30, 830 and
// 430, so spawn 11 lands at 30 (241 s), spawn 12 at 830 (249 s) and spawn 13 at 430 (257 s).
yield return new WaitForSeconds(8);
			for (int q2 = 0; q2 < 1; q2++) {
	Vector3 positionEverywhereq2 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereq2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int w2 = 0; w2 < 1; w2++) {
	Vector3 positionEverywherew2 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherew2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int e2 = 0; e2 < 1; e2++) {
	Vector3 positionEverywheree2 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheree2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int d2 = 0; d2 < 1; d2++) {
	Vector3 positionEverywhered2 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhered2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int r2 = 0; r2 < 1; r2++) {
	Vector3 positionEverywherer2 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherer2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int f2 = 0; f2 < 1; f2++) {
	Vector3 positionEverywheref2 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheref2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int g2 = 0; g2 < 1; g2++) {
	Vector3 positionEverywhereg2 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereg2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int h2 = 0; h2 < 1; h2++) {
	Vector3 positionEverywhereh2 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereh2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int j2 = 0; j2 < 1; j2++) {
	Vector3 positionEverywherej2 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherej2, transform.rotation);

yield return new WaitForSeconds(8);
			for (int k2 = 0; k2 < 1; k2++) {
	Vector3 positionEverywherek2 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherek2, transform.rotation);

yield return new WaitForSeconds(8);
			// Spawn 21 of 50, made 321 seconds after entry (233 + 11 × 8).
			for (int q3 = 0; q3 < 1; q3++) {
	Vector3 positionEverywhereq3 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereq3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int w3 = 0; w3 < 1; w3++) {
	Vector3 positionEverywherew3 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherew3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int e3 = 0; e3 < 1; e3++) {
	Vector3 positionEverywheree3 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheree3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int d3 = 0; d3 < 1; d3++) {
	Vector3 positionEverywhered3 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhered3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int r3 = 0; r3 < 1; r3++) {
	Vector3 positionEverywherer3 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherer3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int f3 = 0; f3 < 1; f3++) {
	Vector3 positionEverywheref3 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheref3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int g3 = 0; g3 < 1; g3++) {
	Vector3 positionEverywhereg3 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereg3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int h3 = 0; h3 < 1; h3++) {
	Vector3 positionEverywhereh3 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereh3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int j3 = 0; j3 < 1; j3++) {
	Vector3 positionEverywherej3 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherej3, transform.rotation);

yield return new WaitForSeconds(8);
			for (int k3 = 0; k3 < 1; k3++) {
	Vector3 positionEverywherek3 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherek3, transform.rotation);

yield return new WaitForSeconds(8);
			// Spawn 31, made 401 seconds after entry (233 + 21 × 8).
			for (int q23 = 0; q23 < 1; q23++) {
	Vector3 positionEverywhereq23 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereq23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int w23 = 0; w23 < 1; w23++) {
	Vector3 positionEverywherew23 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherew23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int e23 = 0; e23 < 1; e23++) {
	Vector3 positionEverywheree23 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheree23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int d23 = 0; d23 < 1; d23++) {
	Vector3 positionEverywhered23 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhered23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int r23 = 0; r23 < 1; r23++) {
	Vector3 positionEverywherer23 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherer23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int f23 = 0; f23 < 1; f23++) {
	Vector3 positionEverywheref23 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheref23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int g23 = 0; g23 < 1; g23++) {
	Vector3 positionEverywhereg23 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereg23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int h23 = 0; h23 < 1; h23++) {
	Vector3 positionEverywhereh23 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereh23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int j23 = 0; j23 < 1; j23++) {
	Vector3 positionEverywherej23 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherej23, transform.rotation);

yield return new WaitForSeconds(8);
			for (int k23 = 0; k23 < 1; k23++) {
	Vector3 positionEverywherek23 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherek23, transform.rotation);

yield return new WaitForSeconds(8);
			// Spawn 41, made 481 seconds after entry; the 30, 830, 430 cycle is still in step.
			for (int q4 = 0; q4 < 1; q4++) {
	Vector3 positionEverywhereq4 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereq4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int w4 = 0; w4 < 1; w4++) {
	Vector3 positionEverywherew4 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherew4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int e4 = 0; e4 < 1; e4++) {
	Vector3 positionEverywheree4 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheree4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int d4 = 0; d4 < 1; d4++) {
	Vector3 positionEverywhered4 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhered4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int r4 = 0; r4 < 1; r4++) {
	Vector3 positionEverywherer4 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherer4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int f4 = 0; f4 < 1; f4++) {
	Vector3 positionEverywheref4 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywheref4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int g4 = 0; g4 < 1; g4++) {
	Vector3 positionEverywhereg4 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereg4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int h4 = 0; h4 < 1; h4++) {
	Vector3 positionEverywhereh4 = new Vector3(Random.Range(830,830), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywhereh4, transform.rotation);

yield return new WaitForSeconds(8);
			for (int j4 = 0; j4 < 1; j4++) {
	Vector3 positionEverywherej4 = new Vector3(Random.Range(430,430), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherej4, transform.rotation);

yield return new WaitForSeconds(8);
			// Spawn 50, the last one, at 553 seconds (233 + 40 × 8). Forty spawns make thirteen
			// full cycles plus one, which is why this one lands at x 30.
			for (int k4 = 0; k4 < 1; k4++) {
	Vector3 positionEverywherek4 = new Vector3(Random.Range(30,30), Random.Range(42,42), 0);
				Instantiate(prefab, positionEverywherek4, transform.rotation);
}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}
			// Reached only after spawn 50, with no further wait. Clearing the flag lets the next
			// Player entry start a fresh 553-second run.
			spawning = false;
		}
	}

public void Main () {

}
}
