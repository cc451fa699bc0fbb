// Stand-in for the Unity engine: renderers, textures, GUI textures, canvases and fog as plain holders.
// Nothing is drawn.
namespace UnityEngine
{
	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component CloneFor(GameObject owner)
		{
			var copy = (Renderer)base.CloneFor(owner);
			copy.material = new Material { color = material.color, mainTexture = material.mainTexture };
			return copy;
		}
	}

	/// <summary>A named placeholder for an image.</summary>
	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class Canvas : Behaviour
	{
	}

	public class Font : Object
	{
		public Material material = new Material();
	}

	public static class RenderSettings
	{
		public static Color fogColor = Color.gray;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}
}
