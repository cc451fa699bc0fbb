/*
 * Each time a collider tagged "Player" enters, spawns prefab0 offset from this object with its
 * rotation; Start copies prefab0 into the one-slot go array.
 */
using System;

[Serializable]
public class Instantiate_Boulder : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] go;
	
	public Instantiate_Boulder()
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
			// Integer Range(0, 1) always yields index 0; the copy appears 13 units left and 35 up.
			var clone0 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(go[UnityEngine.Random.Range(0, 1)], this.transform.position + new UnityEngine.Vector3(-13, 35, 0.00001f), this.transform.rotation);
		}
	}
	
	public virtual void Main()
	{
	}
}
