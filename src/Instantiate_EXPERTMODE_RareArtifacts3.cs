/*
 * When a collider tagged "Player" enters this object's trigger, spawns the prefab nine times at
 * fixed points, in a timed sequence. The first five spawns run one frame apart along the x axis
 * (230 to 1030). Four more follow, each after a 40-second pause, except the sixth and seventh,
 * which come one frame apart. The spawning flag stops a second entry from starting another
 * sequence while one is running.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Instantiate_EXPERTMODE_RareArtifacts3 : MonoBehaviour
{
	public GameObject prefab;
	/// <summary>
	/// Set when a sequence starts and cleared only after its last spawn, so repeat triggers during
	/// the roughly 160 seconds of waits are ignored.
	/// </summary>
	bool spawning;
	
	public Instantiate_EXPERTMODE_RareArtifacts3()
	{
	}
	
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, so the yields below pause it
	/// across frames.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter( Collider info )
	{
		if ( info.tag == "Player" && !spawning )
		{
			spawning = true;
			// A zero-second wait still suspends the coroutine until a later frame.
			yield return new WaitForSeconds(0f);
			for ( int q = 0; q < 1; q++ )
			{
				// Each Random.Range call has equal bounds and returns that bound, so this point is
				// always (230, 42.25, 0); each loop body runs exactly once.
				var positionEverywhereq = new Vector3( UnityEngine.Random.Range( 230, 230 ), UnityEngine.Random.Range( 42.25f, 42.25f ), 0 );
				UnityEngine.Object.Instantiate( prefab, positionEverywhereq, transform.rotation );
				yield return new WaitForSeconds(0f);
				for ( int w = 0; w < 1; w++ )
				{
					var positionEverywherew = new Vector3( UnityEngine.Random.Range( 430, 430 ), UnityEngine.Random.Range( 43, 43 ), 0 );
					UnityEngine.Object.Instantiate( prefab, positionEverywherew, transform.rotation );
					yield return new WaitForSeconds(0f);
					for ( int e = 0; e < 1; e++ )
					{
						var positionEverywheree = new Vector3( UnityEngine.Random.Range( 630, 630 ), UnityEngine.Random.Range( 41, 41 ), 0 );
						UnityEngine.Object.Instantiate( prefab, positionEverywheree, transform.rotation );
						yield return new WaitForSeconds(0f);
						for ( int d = 0; d < 1; d++ )
						{
							var positionEverywhere = new Vector3( UnityEngine.Random.Range( 830, 830 ), UnityEngine.Random.Range( 42.25f, 42.25f ), 0 );
							UnityEngine.Object.Instantiate( prefab, positionEverywhere, transform.rotation );
							yield return new WaitForSeconds(0f);
							for ( int r = 0; r < 1; r++ )
							{
								var positionEverywherer = new Vector3( UnityEngine.Random.Range( 1030, 1030 ), UnityEngine.Random.Range( 41, 41 ), 0 );
								UnityEngine.Object.Instantiate( prefab, positionEverywherer, transform.rotation );
								// The first of four 40-second pauses; the next spawn at (30,
								// 42.25, 0) happens only after it.
								yield return new WaitForSeconds(40f);
								for ( int f = 0; f < 1; f++ )
								{
									var positionEverywheref = new Vector3( UnityEngine.Random.Range( 30, 30 ), UnityEngine.Random.Range( 42.25f, 42.25f ), 0 );
									UnityEngine.Object.Instantiate( prefab, positionEverywheref, transform.rotation );
									yield return new WaitForSeconds(0f);
									for ( int g = 0; g < 1; g++ )
									{
										var positionEverywhereg = new Vector3( UnityEngine.Random.Range( 230, 230 ), UnityEngine.Random.Range( 43, 43 ), 0 );
										UnityEngine.Object.Instantiate( prefab, positionEverywhereg, transform.rotation );
										yield return new WaitForSeconds(40f);
										for ( int h = 0; h < 1; h++ )
										{
											var positionEverywhereh = new Vector3( UnityEngine.Random.Range( 230, 230 ), UnityEngine.Random.Range( 41, 41 ), 0 );
											UnityEngine.Object.Instantiate( prefab, positionEverywhereh, transform.rotation );
											yield return new WaitForSeconds(40f);
											for ( int j = 0; j < 1; j++ )
											{
												var positionEverywherej = new Vector3( UnityEngine.Random.Range( 830, 830 ), UnityEngine.Random.Range( 42.25f, 42.25f ), 0 );
												UnityEngine.Object.Instantiate( prefab, positionEverywherej, transform.rotation );
												yield return new WaitForSeconds(40f);
												for ( int k = 0; k < 1; k++ )
												{
													var positionEverywherek = new Vector3( UnityEngine.Random.Range( 430, 430 ), UnityEngine.Random.Range( 41, 41 ), 0 );
													UnityEngine.Object.Instantiate( prefab, positionEverywherek, transform.rotation );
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
			// Only reached once all nine spawns finish.
			spawning = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
