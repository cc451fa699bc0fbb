/*
 * Waits for a collider tagged "Player" to enter this object's trigger, then runs one long timed
 * sequence that places copies of a single prefab at three fixed spots in turn. Unity runs the
 * IEnumerator-returning OnTriggerEnter as a coroutine, so each WaitForSeconds pauses only this
 * sequence and not the rest of the game. A private flag is set when a sequence starts and cleared
 * when it ends, so entries that arrive while it runs start nothing. Each sequence makes 50 copies
 * over 1245 seconds from entry, cycling through x = 640, 240 and 1040, and ends at x = 240. The
 * empty Start and Main play no part in this path.
 */
using System;
using UnityEngine;
using System.Collections;

/// <summary>
/// Unity calls OnTriggerEnter here only when one of the two colliders is a trigger and at least one
/// of the objects has a Rigidbody. Nothing else in the class starts the sequence.
/// </summary>
[Serializable]
public class Instantiate_EXPERTMODE_RareArtifacts4 : MonoBehaviour
{
	/// <summary>
	/// The object that is copied at every spawn. The shown code never assigns it, so it has to be
	/// set in the Inspector. If it is left unassigned, Instantiate throws at the first spawn, which
	/// ends the coroutine before the flag is cleared.
	/// </summary>
	public GameObject prefab;
	/// <summary>
	/// Starts false. It is true from the moment a qualifying entry begins a sequence until after
	/// that sequence's last spawn. While it is true, further entries return at once without
	/// spawning. Only OnTriggerEnter reads or writes it.
	/// </summary>
	bool spawning;

	/// <summary>
	/// Empty Unity start hook. No setup is needed because the prefab is a serialized field and the
	/// flag already defaults to false.
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// Unity steps the returned iterator as a coroutine, and each yield hands control back until
	/// its wait ends. info is the collider that entered, and only its tag decides whether anything
	/// happens. The body is one straight chain: every for loop has a bound of 1 and so runs its
	/// body exactly once, which makes nesting depth equal to step order. Adding or removing a spawn
	/// therefore means adding or removing one nesting level along with its wait.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(  Collider info  )
	{
		// Both conditions must hold. A collider without the "Player" tag never sets the flag. A
		// tagged collider that enters while a sequence is running exits here with no effect.
		if(  info.tag == "Player" && !spawning  )
		{
			// Set before the first yield, so an entry that arrives during any of the waits,
			// including this first 10 seconds, already sees true.
			spawning = true;
			// Spawn 1 happens 10 seconds after entry. WaitForSeconds counts scaled time, so with
			// Time.timeScale at 0.5 this delay would take 20 real seconds, and every later wait
			// stretches the same way.
			yield return new WaitForSeconds(10);
			// Runs once, since q only takes the value 0. Neither q nor any of the loop counters
			// below is ever read.
			for(  int q = 0;   q < 1;  q ++  )
			{
				// Random.Range with two int arguments returns the lower bound when both bounds are
				// equal. This line therefore always gives x = 640 and y = 42, and z is fixed at 0.
				// The ints convert to float for the Vector3.
				Vector3 positionEverywhereq = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
				// Spawn 1, at 10 seconds. Each copy takes this object's rotation as it is at that
				// moment, so turning this object mid-sequence changes the rotation of later
				// copies. The return value of Instantiate is dropped, so nothing here tracks or
				// removes the copies.
				UnityEngine.Object.Instantiate(prefab, positionEverywhereq, transform.rotation);
				// This is the only 35-second gap; every later gap is 25 seconds. Spawn 2 therefore
				// lands at 10 + 35 = 45 seconds after entry.
				yield return new WaitForSeconds(35);
				// Control moves straight inward: spawn, wait, then the next level. A break at any
				// level would end that loop, let every outer loop finish its single pass, and jump
				// to the flag reset, skipping all deeper spawns.
				for(  int w = 0;   w < 1;  w ++  )
				{
					// Second spot: x = 240, y = 42. From here the spots repeat in the order 640,
					// 240, 1040. Spawn n uses 640 when n mod 3 is 1, 240 when it is 2, and 1040
					// when it is 0.
					Vector3 positionEverywherew = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
					UnityEngine.Object.Instantiate(prefab, positionEverywherew, transform.rotation);
					yield return new WaitForSeconds(25);
					for(  int e = 0;   e < 1;  e ++  )
					{
						// Third spot: x = 1040 with y = 39. It is the only spot whose height is
						// not 42.
						Vector3 positionEverywheree = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
						UnityEngine.Object.Instantiate(prefab, positionEverywheree, transform.rotation);
						// For n of 2 or more, spawn n lands at 45 + 25 × (n − 2) seconds. For
						// spawn 4, just below, that is 45 + 50 = 95 seconds.
						yield return new WaitForSeconds(25);
						for(  int d = 0;   d < 1;  d ++  )
						{
							Vector3 positionEverywhered = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
							UnityEngine.Object.Instantiate(prefab, positionEverywhered, transform.rotation);
							yield return new WaitForSeconds(25);
							for(  int r = 0;   r < 1;  r ++  )
							{
								Vector3 positionEverywherer = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
								UnityEngine.Object.Instantiate(prefab, positionEverywherer, transform.rotation);
								yield return new WaitForSeconds(25);
								for(  int f = 0;   f < 1;  f ++  )
								{
									Vector3 positionEverywheref = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
									UnityEngine.Object.Instantiate(prefab, positionEverywheref, transform.rotation);
									yield return new WaitForSeconds(25);
									for(  int g = 0;   g < 1;  g ++  )
									{
										Vector3 positionEverywhereg = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
										UnityEngine.Object.Instantiate(prefab, positionEverywhereg, transform.rotation);
										yield return new WaitForSeconds(25);
										for(  int h = 0;   h < 1;  h ++  )
										{
											Vector3 positionEverywhereh = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
											// Spawn 8, at 45 + 25 × 6 = 195 seconds. 8 mod 3 = 2,
											// so x = 240.
											UnityEngine.Object.Instantiate(prefab, positionEverywhereh, transform.rotation);
											yield return new WaitForSeconds(25);
											for(  int j = 0;   j < 1;  j ++  )
											{
												Vector3 positionEverywherej = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
												UnityEngine.Object.Instantiate(prefab, positionEverywherej, transform.rotation);
												yield return new WaitForSeconds(25);
												for(  int k = 0;   k < 1;  k ++  )
												{
													Vector3 positionEverywherek = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
													UnityEngine.Object.Instantiate(prefab, positionEverywherek, transform.rotation);
													yield return new WaitForSeconds(25);
													for(  int w2 = 0;   w2 < 1;  w2 ++  )
													{
														Vector3 positionEverywherew2 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
														UnityEngine.Object.Instantiate(prefab, positionEverywherew2, transform.rotation);
														yield return new WaitForSeconds(25);
														for(  int e2 = 0;   e2 < 1;  e2 ++  )
														{
															Vector3 positionEverywheree2 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
															UnityEngine.Object.Instantiate(prefab, positionEverywheree2, transform.rotation);
															yield return new WaitForSeconds(25);
															for(  int d2 = 0;   d2 < 1;  d2 ++  )
															{
																Vector3 positionEverywhered2 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																// Spawn 13, at 45 + 25 × 11 = 320 seconds. 13 mod 3
																// = 1, so x = 640.
																UnityEngine.Object.Instantiate(prefab, positionEverywhered2, transform.rotation);
																yield return new WaitForSeconds(25);
																for(  int r2 = 0;   r2 < 1;  r2 ++  )
																{
																	Vector3 positionEverywherer2 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																	UnityEngine.Object.Instantiate(prefab, positionEverywherer2, transform.rotation);
																	yield return new WaitForSeconds(25);
																	for(  int f2 = 0;   f2 < 1;  f2 ++  )
																	{
																		Vector3 positionEverywheref2 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																		UnityEngine.Object.Instantiate(prefab, positionEverywheref2, transform.rotation);
																		yield return new WaitForSeconds(25);
																		for(  int g2 = 0;   g2 < 1;  g2 ++  )
																		{
																			Vector3 positionEverywhereg2 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																			UnityEngine.Object.Instantiate(prefab, positionEverywhereg2, transform.rotation);
																			yield return new WaitForSeconds(25);
																			for(  int h2 = 0;   h2 < 1;  h2 ++  )
																			{
																				Vector3 positionEverywhereh2 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																				UnityEngine.Object.Instantiate(prefab, positionEverywhereh2, transform.rotation);
																				yield return new WaitForSeconds(25);
																				for(  int j2 = 0;   j2 < 1;  j2 ++  )
																				{
																					Vector3 positionEverywherej2 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																					// Spawn 18, at 45 + 25 × 16 = 445 seconds. 18 mod 3
																					// = 0, which gives x = 1040 and y = 39.
																					UnityEngine.Object.Instantiate(prefab, positionEverywherej2, transform.rotation);
																					yield return new WaitForSeconds(25);
																					for(  int k2 = 0;   k2 < 1;  k2 ++  )
																					{
																						Vector3 positionEverywherek2 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																						UnityEngine.Object.Instantiate(prefab, positionEverywherek2, transform.rotation);
																						yield return new WaitForSeconds(25);
																						for(  int w23 = 0;   w23 < 1;  w23 ++  )
																						{
																							Vector3 positionEverywherew23 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																							UnityEngine.Object.Instantiate(prefab, positionEverywherew23, transform.rotation);
																							yield return new WaitForSeconds(25);
																							for(  int e23 = 0;   e23 < 1;  e23 ++  )
																							{
																								Vector3 positionEverywheree23 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																								UnityEngine.Object.Instantiate(prefab, positionEverywheree23, transform.rotation);
																								yield return new WaitForSeconds(25);
																								for(  int d23 = 0;   d23 < 1;  d23 ++  )
																								{
																									Vector3 positionEverywhered23 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																									UnityEngine.Object.Instantiate(prefab, positionEverywhered23, transform.rotation);
																									yield return new WaitForSeconds(25);
																									for(  int r23 = 0;   r23 < 1;  r23 ++  )
																									{
																										Vector3 positionEverywherer23 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																										// Spawn 23, at 45 + 25 × 21 = 570 seconds. 23 mod 3
																										// = 2, so x = 240.
																										UnityEngine.Object.Instantiate(prefab, positionEverywherer23, transform.rotation);
																										yield return new WaitForSeconds(25);
																										for(  int f23 = 0;   f23 < 1;  f23 ++  )
																										{
																											Vector3 positionEverywheref23 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																											UnityEngine.Object.Instantiate(prefab, positionEverywheref23, transform.rotation);
																											yield return new WaitForSeconds(25);
																											for(  int g23 = 0;   g23 < 1;  g23 ++  )
																											{
																												Vector3 positionEverywhereg23 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																												UnityEngine.Object.Instantiate(prefab, positionEverywhereg23, transform.rotation);
																												yield return new WaitForSeconds(25);
																												for(  int h23 = 0;   h23 < 1;  h23 ++  )
																												{
																													Vector3 positionEverywhereh23 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																													UnityEngine.Object.Instantiate(prefab, positionEverywhereh23, transform.rotation);
																													yield return new WaitForSeconds(25);
																													for(  int j23 = 0;   j23 < 1;  j23 ++  )
																													{
																														Vector3 positionEverywherej23 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																														UnityEngine.Object.Instantiate(prefab, positionEverywherej23, transform.rotation);
																														yield return new WaitForSeconds(25);
																														for(  int k23 = 0;   k23 < 1;  k23 ++  )
																														{
																															Vector3 positionEverywherek23 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																															// Spawn 28, at 45 + 25 × 26 = 695 seconds. 28 mod 3
																															// = 1, so x = 640. Earlier copies stay in the scene,
																															// so 28 copies now exist unless other code removes
																															// them.
																															UnityEngine.Object.Instantiate(prefab, positionEverywherek23, transform.rotation);
																															yield return new WaitForSeconds(25);
																															for(  int w5 = 0;   w5 < 1;  w5 ++  )
																															{
																																Vector3 positionEverywherew5 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																UnityEngine.Object.Instantiate(prefab, positionEverywherew5, transform.rotation);
																																yield return new WaitForSeconds(25);
																																for(  int e5 = 0;   e5 < 1;  e5 ++  )
																																{
																																	Vector3 positionEverywheree5 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																	UnityEngine.Object.Instantiate(prefab, positionEverywheree5, transform.rotation);
																																	yield return new WaitForSeconds(25);
																																	for(  int d5 = 0;   d5 < 1;  d5 ++  )
																																	{
																																		Vector3 positionEverywhered5 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																		UnityEngine.Object.Instantiate(prefab, positionEverywhered5, transform.rotation);
																																		yield return new WaitForSeconds(25);
																																		for(  int r5 = 0;   r5 < 1;  r5 ++  )
																																		{
																																			Vector3 positionEverywherer5 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																			UnityEngine.Object.Instantiate(prefab, positionEverywherer5, transform.rotation);
																																			yield return new WaitForSeconds(25);
																																			for(  int f5 = 0;   f5 < 1;  f5 ++  )
																																			{
																																				Vector3 positionEverywheref5 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																				// Spawn 33, at 45 + 25 × 31 = 820 seconds. 33 mod 3
																																				// = 0, so this copy goes to x = 1040, y = 39.
																																				UnityEngine.Object.Instantiate(prefab, positionEverywheref5, transform.rotation);
																																				yield return new WaitForSeconds(25);
																																				for(  int g5 = 0;   g5 < 1;  g5 ++  )
																																				{
																																					Vector3 positionEverywhereg5 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																					UnityEngine.Object.Instantiate(prefab, positionEverywhereg5, transform.rotation);
																																					yield return new WaitForSeconds(25);
																																					for(  int h5 = 0;   h5 < 1;  h5 ++  )
																																					{
																																						Vector3 positionEverywhereh5 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																						UnityEngine.Object.Instantiate(prefab, positionEverywhereh5, transform.rotation);
																																						yield return new WaitForSeconds(25);
																																						for(  int j5 = 0;   j5 < 1;  j5 ++  )
																																						{
																																							Vector3 positionEverywherej5 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																							UnityEngine.Object.Instantiate(prefab, positionEverywherej5, transform.rotation);
																																							yield return new WaitForSeconds(25);
																																							for(  int k5 = 0;   k5 < 1;  k5 ++  )
																																							{
																																								Vector3 positionEverywherek5 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																								UnityEngine.Object.Instantiate(prefab, positionEverywherek5, transform.rotation);
																																								yield return new WaitForSeconds(25);
																																								for(  int w25 = 0;   w25 < 1;  w25 ++  )
																																								{
																																									Vector3 positionEverywherew25 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																									// Spawn 38, at 45 + 25 × 36 = 945 seconds, at x =
																																									// 240.
																																									UnityEngine.Object.Instantiate(prefab, positionEverywherew25, transform.rotation);
																																									yield return new WaitForSeconds(25);
																																									for(  int e25 = 0;   e25 < 1;  e25 ++  )
																																									{
																																										Vector3 positionEverywheree25 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																										UnityEngine.Object.Instantiate(prefab, positionEverywheree25, transform.rotation);
																																										yield return new WaitForSeconds(25);
																																										for(  int d25 = 0;   d25 < 1;  d25 ++  )
																																										{
																																											Vector3 positionEverywhered25 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																											UnityEngine.Object.Instantiate(prefab, positionEverywhered25, transform.rotation);
																																											yield return new WaitForSeconds(25);
																																											for(  int r25 = 0;   r25 < 1;  r25 ++  )
																																											{
																																												Vector3 positionEverywherer25 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																												UnityEngine.Object.Instantiate(prefab, positionEverywherer25, transform.rotation);
																																												yield return new WaitForSeconds(25);
																																												for(  int f25 = 0;   f25 < 1;  f25 ++  )
																																												{
																																													Vector3 positionEverywheref25 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																													UnityEngine.Object.Instantiate(prefab, positionEverywheref25, transform.rotation);
																																													yield return new WaitForSeconds(25);
																																													for(  int g25 = 0;   g25 < 1;  g25 ++  )
																																													{
																																														Vector3 positionEverywhereg25 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																														// Spawn 43, at 45 + 25 × 41 = 1070 seconds, at x =
																																														// 640.
																																														UnityEngine.Object.Instantiate(prefab, positionEverywhereg25, transform.rotation);
																																														yield return new WaitForSeconds(25);
																																														for(  int h25 = 0;   h25 < 1;  h25 ++  )
																																														{
																																															Vector3 positionEverywhereh25 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																															UnityEngine.Object.Instantiate(prefab, positionEverywhereh25, transform.rotation);
																																															yield return new WaitForSeconds(25);
																																															for(  int j25 = 0;   j25 < 1;  j25 ++  )
																																															{
																																																Vector3 positionEverywherej25 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																																UnityEngine.Object.Instantiate(prefab, positionEverywherej25, transform.rotation);
																																																yield return new WaitForSeconds(25);
																																																for(  int k25 = 0;   k25 < 1;  k25 ++  )
																																																{
																																																	Vector3 positionEverywherek25 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																																	UnityEngine.Object.Instantiate(prefab, positionEverywherek25, transform.rotation);
																																																	yield return new WaitForSeconds(25);
																																																	for(  int w235 = 0;   w235 < 1;  w235 ++  )
																																																	{
																																																		Vector3 positionEverywherew235 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																																		UnityEngine.Object.Instantiate(prefab, positionEverywherew235, transform.rotation);
																																																		yield return new WaitForSeconds(25);
																																																		for(  int e235 = 0;   e235 < 1;  e235 ++  )
																																																		{
																																																			Vector3 positionEverywheree235 = new Vector3(UnityEngine.Random.Range(1040, 1040), UnityEngine.Random.Range(39, 39), 0);
																																																			// Spawn 48, the last one at x = 1040, at 1195
																																																			// seconds. Over the full sequence, x = 640 and x =
																																																			// 240 each get 17 copies and x = 1040 gets 16.
																																																			UnityEngine.Object.Instantiate(prefab, positionEverywheree235, transform.rotation);
																																																			yield return new WaitForSeconds(25);
																																																			for(  int d235 = 0;   d235 < 1;  d235 ++  )
																																																			{
																																																				Vector3 positionEverywhered235 = new Vector3(UnityEngine.Random.Range(640, 640), UnityEngine.Random.Range(42, 42), 0);
																																																				UnityEngine.Object.Instantiate(prefab, positionEverywhered235, transform.rotation);
																																																				// This is the last wait. Spawn 49 came at 1220
																																																				// seconds, so the final spawn lands at 1245 seconds.
																																																				// The 49 gaps after the first spawn add up to 35 +
																																																				// 48 × 25 = 1235 seconds.
																																																				yield return new WaitForSeconds(25);
																																																				for(  int r235 = 0;   r235 < 1;  r235 ++  )
																																																				{
																																																					Vector3 positionEverywherer235 = new Vector3(UnityEngine.Random.Range(240, 240), UnityEngine.Random.Range(42, 42), 0);
																																																					// Spawn 50, at x = 240. No wait follows it, so the
																																																					// flag is cleared in the same frame.
																																																					UnityEngine.Object.Instantiate(prefab, positionEverywherer235, transform.rotation);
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
			// Reached only after all 50 spawns. After this, a new player entry starts the full
			// 1245-second sequence again. If the coroutine stops earlier, for example because this
			// object is deactivated, this line never runs and the flag stays true.
			spawning = false;
		}
	}

	/// <summary>
	/// Empty, and nothing in the shown code calls it.
	/// </summary>
	public virtual void Main()
	{
	}

}
