/*
 * Drifts the object around its starting z by sin(0.0013·time)/0.007, about ±143 units over a
 * period near 4,833 s, moving it only while timeScale is exactly 1.
 */
#pragma warning disable 109
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class pickupwaveZ : MonoBehaviour
{
	private float zPosition;
	public virtual void Start()
	{
		zPosition = this.transform.position.z;
	}
	public virtual void Update()
	{
		if (Time.timeScale == 1)
		{
			this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, zPosition + Mathf.Sin(Time.time * 0.0013f) / 0.007f);
		}
	}
	public virtual void Main()
	{
	}
}
