/*
 * Sets the fog to opaque black at start, since every random range here is zero-width.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change_Stylized_PitchBlack : MonoBehaviour
{
	public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0f,0f), Random.Range(0f, 0f), Random.Range(0f, 0f), 1);
	}
}
