/*
 * Bobs the object around its starting y by sin(5·time)/9, about ±0.11 units with a period near
 * 1.26 s, moving it only while timeScale is exactly 1.
 */
#pragma warning disable 109
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class pickupwave_for_text : MonoBehaviour
{
	private float yPosition;
	public virtual void Start()
	{
		yPosition = this.transform.position.y;
	}
	public virtual void Update()
	{
		if (Time.timeScale == 1)
		{
			this.transform.position = new Vector3(this.transform.position.x, yPosition + Mathf.Sin(Time.time * 5) / 9, this.transform.position.z);
		}
	}
	public virtual void Main()
	{
	}
}
