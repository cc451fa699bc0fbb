/*
 * Swings the object around its starting x by sin(0.05·time)/0.007, about ±143 units over a period
 * near 126 s, moving it only while timeScale is exactly 1.
 */
#pragma warning disable 109
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class pickupwaveX : MonoBehaviour
{
	private float xPosition;
	public virtual void Start()
	{
		xPosition = this.transform.position.x;
	}
	public virtual void Update()
	{
		if (Time.timeScale == 1)
		{
			this.transform.position = new Vector3(xPosition + Mathf.Sin(Time.time * 0.05f) / 0.007f, this.transform.position.y, this.transform.position.z);
		}
	}
	public virtual void Main()
	{
	}
}
