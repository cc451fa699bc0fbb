/*
 * Sets a random dark green, fully opaque fog color once when the scene starts.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Evil_Green : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0.05f,0.15f), Random.Range(0.2f, 0.3f), Random.Range(0f, 0.1f), 1);
	}
}
