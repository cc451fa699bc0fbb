/*
 * Sets a random opaque fog color at start, with green and blue drawn from equal ranges.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Jungle_Teal : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0f,0.1f), Random.Range(0.25f, 0.35f), Random.Range(0.25f, 0.35f), 1);
	}
}
