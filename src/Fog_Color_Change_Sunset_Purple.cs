/*
 * Sets a random opaque fog color at start from red and blue, with almost no green.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Sunset_Purple : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0.15f,0.4f), Random.Range(0f, 0.05f), Random.Range(0.15f, 0.35f), 1);
	}
}
