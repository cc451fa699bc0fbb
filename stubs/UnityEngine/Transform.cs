// Stand-in for the Unity engine: where an object stands. No parents here, so local and world agree.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 localPosition { get { return position; } set { position = value; } }
	}
}
