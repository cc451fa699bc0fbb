/*
 * Sets a random opaque fog color at start, dominated by blue with some green.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Jungle_Blue : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0f,0.15f), Random.Range(0.25f, 0.35f), Random.Range(0.7f, 0.85f), 1);
	}
}
