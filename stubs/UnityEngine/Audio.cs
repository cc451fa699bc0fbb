// Stand-in for the Unity engine: sound as plain holders. An AudioSource keeps what it was asked to
// play; nothing is heard.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A named placeholder for a sound.</summary>
	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		/// <summary>Every PlayOneShot asked of this source, in order.</summary>
		public List<(AudioClip clip, float volume)> played = new List<(AudioClip, float)>();

		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

		public void PlayOneShot(AudioClip clip, float volumeScale) { played.Add((clip, volumeScale)); }

		internal override Component CloneFor(GameObject owner)
		{
			var copy = (AudioSource)base.CloneFor(owner);
			copy.played = new List<(AudioClip, float)>();
			return copy;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}
}
