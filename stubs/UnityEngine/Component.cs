// Stand-in for the Unity engine: a part of a GameObject, and Behaviour, a part that can be switched off.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		internal override bool IsGone { get { return destroyed || gameObject.IsGone; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

		internal virtual Component CloneFor(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
