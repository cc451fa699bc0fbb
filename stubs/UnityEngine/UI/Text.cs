// Stand-in for the Unity engine: a UI label holding its text; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
	}
}
