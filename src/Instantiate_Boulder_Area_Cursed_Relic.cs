/*
 * Each time a collider tagged "Player" enters, spawns prefab0 far from this trigger with its
 * rotation; Start copies prefab0 into the one-slot go array.
 */
using System;

[Serializable]
public class Instantiate_Boulder_Area_Cursed_Relic : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] go;
	
	public Instantiate_Boulder_Area_Cursed_Relic()
	{
		go = new UnityEngine.GameObject[1];
	}
	
	public UnityEngine.GameObject prefab0;
	
	public virtual void Start()
	{
		go[0] = prefab0;
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider info)
	{
		if ( info.tag == "Player" )
		{
			// Range(0, 1) always returns 0; the spawn point lies 1051.4 units left of this trigger
			// and 53.45 below it.
			var clone0 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(go[UnityEngine.Random.Range(0, 1)], this.transform.position + new UnityEngine.Vector3(-1051.4f, -53.45f, 0), this.transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
}
