/*
 * Sets a random opaque fog color at start, mostly red with little green or blue.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Lava_Red : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0.35f,0.6f), Random.Range(0f, 0.2f), Random.Range(0f, 0.1f), 1);
	}
}
