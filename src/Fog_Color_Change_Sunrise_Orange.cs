/*
 * Sets a random opaque fog color at start, with red highest and green and blue lower.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Sunrise_Orange : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0.35f,0.5f), Random.Range(0.15f, 0.25f), Random.Range(0f, 0.25f), 1);
	}
}
