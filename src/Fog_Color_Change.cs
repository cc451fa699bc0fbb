/*
 * Sets a random opaque fog tint at start: strong red and blue, weak green.
 */
using UnityEngine;

[System.Serializable]
public class Fog_Color_Change : MonoBehaviour
{
		public virtual void Start()
	{
		RenderSettings.fogColor = new Color(Random.Range(0.35f,0.7f), Random.Range(0.1f, 0.25f), Random.Range(0.35f, 0.6f), 1);
	}
}
