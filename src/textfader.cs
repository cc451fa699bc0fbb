using System;
using UnityEngine;

[Serializable]
public class textfader : MonoBehaviour
{
	public Font fontFace;

	private float counter;

	public virtual void Start()
	{
		float a = 0f;
		Color color = fontFace.material.color;
		float num = default(float);
		color.a = (num = a);
		Color color2 = (fontFace.material.color = color);
	}

	public virtual void Update()
	{
		counter += Time.deltaTime;
		if (!(counter <= 1f) && !(counter >= 2f) && !(fontFace.material.color.a >= 1f))
		{
			float num = fontFace.material.color.a + Time.deltaTime / 2f;
			Color color = fontFace.material.color;
			float a = default(float);
			color.a = (a = num);
			Color color2 = (fontFace.material.color = color);
		}
		if (!(counter <= 2.5f))
		{
			float num2 = fontFace.material.color.a - Time.deltaTime / 2f;
			Color color3 = fontFace.material.color;
			float a2 = default(float);
			color3.a = (a2 = num2);
			Color color4 = (fontFace.material.color = color3);
			if (!(fontFace.material.color.a > 0f))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
