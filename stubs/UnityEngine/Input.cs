// Stand-in for the Unity engine: keys, touches, the screen and GUI buttons, as the host sets them on Engine.
using System.Linq;

namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position;

		public Touch(float x, float y) { position = new Vector2(x, y); }
	}

	public static class Input
	{
		public static bool GetKey(string name) { return Engine.keys.Contains(name); }

		public static int touchCount { get { return Engine.touches.Count; } }

		public static Touch[] touches { get { return Engine.touches.ToArray(); } }
	}

	public static class Screen
	{
		public static int width { get { return Engine.screenWidth; } }

		public static int height { get { return Engine.screenHeight; } }
	}

	public class GUIStyle
	{
		public static implicit operator GUIStyle(string name) { return new GUIStyle(); }
	}

	public static class GUI
	{
		/// <summary>True inside OnGUI when the host clicked inside the rect this frame.</summary>
		public static bool Button(Rect position, string text) { return Engine.Clicked(position); }

		public static bool Button(Rect position, Texture image, GUIStyle style) { return Engine.Clicked(position); }
	}
}
