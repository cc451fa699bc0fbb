// Stand-in for the Unity engine: level loading, links and the frame rate. With no scene files,
// loading a level only removes the objects that DontDestroyOnLoad did not keep.
namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		public static int loadedLevel { get; private set; }

		public static int targetFrameRate = -1;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.UnloadScene();
		}

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Engine.UnloadScene();
		}

		public static void OpenURL(string url) { Engine.openedURL = url; }

		internal static void Reset()
		{
			loadedLevelName = string.Empty;
			loadedLevel = 0;
			targetFrameRate = -1;
		}
	}
}
