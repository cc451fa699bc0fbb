// Stand-in for the Unity engine: the scripts import this namespace but call nothing in it.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}
