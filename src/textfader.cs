/*
 * Fades a font's material in and out over time, then destroys its own object.
 */
using System;
using UnityEngine;

[Serializable]
public class textfader : MonoBehaviour
{
	public Font fontFace;

	private float counter;

	public virtual void Start()
	{
		Color color = fontFace.material.color;
		color.a = 0f;
		fontFace.material.color = color;
	}

	public virtual void Update()
	{
		counter += Time.deltaTime;
		// Alpha rises at half a unit per second only between 1 and 2 seconds, reaching about 0.5.
		// From 2.5 seconds it falls at the same rate and reaches zero around 3.5 seconds.
		if (!(counter <= 1f) && !(counter >= 2f) && !(fontFace.material.color.a >= 1f))
		{
			Color color = fontFace.material.color;
			color.a = fontFace.material.color.a + Time.deltaTime / 2f;
			fontFace.material.color = color;
		}
		if (!(counter <= 2.5f))
		{
			Color color = fontFace.material.color;
			color.a = fontFace.material.color.a - Time.deltaTime / 2f;
			fontFace.material.color = color;
			if (!(fontFace.material.color.a > 0f))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
