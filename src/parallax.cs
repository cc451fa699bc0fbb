/*
 * Each frame places the object at one third of the Main Camera's x and y and keeps its own z, so a
 * camera at (9, 6) puts it at (3, 2).
 */
#pragma warning disable 109
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class parallax : MonoBehaviour
{
	private GameObject target;
	public virtual void Start()
	{
		// The camera is looked up by name once, and Update reads it every frame afterwards.
		target = GameObject.Find("Main Camera");
	}
	public virtual void Update()
	{
		this.transform.position = new Vector3(this.transform.position.x, target.transform.position.y / 3, this.transform.position.z);
		this.transform.position = new Vector3(target.transform.position.x / 3, this.transform.position.y, this.transform.position.z);
	}
	public virtual void Main()
	{
	}
}
