/*
 * Sets a random near-black opaque fog color at start, with blue the largest channel.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Nighttime_Black : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0f,0.05f), Random.Range(0f, 0.15f), Random.Range(0f, 0.35f), 1);
	}
}
