// Stand-in for the Unity engine: a scene object holding components, found by name or tag.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isPrefab;
		internal bool keptOnLoad;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			isPrefab = prefab;
			components.Add(new Transform { gameObject = this });
			if (!prefab)
				Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (!isPrefab)
				(component as MonoBehaviour)?.Wake();
			return component;
		}

		/// <summary>Calls the named method on every behaviour here, with the value where it takes one.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
				if (!behaviour.IsGone)
					behaviour.Call(methodName, value);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public static GameObject Find(string name) { return Live().FirstOrDefault(g => g.name == name); }

		public static GameObject FindGameObjectWithTag(string tag) { return Live().FirstOrDefault(g => g.tag == tag); }

		/// <summary>
		/// This stub accepts any tag string, here and in the tag field, and returns an empty array
		/// when no object carries it. Unity throws for a tag not defined in the project's tag
		/// settings.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Live().Where(g => g.tag == tag).ToArray(); }

		static IEnumerable<GameObject> Live() { return Engine.objects.Where(g => !g.IsGone); }

		internal int IndexOf(Component component) { return components.IndexOf(component); }

		internal Component ComponentAt(int index) { return components[index]; }

		internal GameObject CloneLive(Vector3? position, Quaternion? rotation)
		{
			var copy = new GameObject(name + "(Clone)") { tag = tag };
			copy.transform.position = position ?? transform.position;
			copy.transform.rotation = rotation ?? transform.rotation;
			foreach (var component in components.Skip(1))
				copy.components.Add(component.CloneFor(copy));
			foreach (var behaviour in copy.components.OfType<MonoBehaviour>().ToList())
				behaviour.Wake();
			return copy;
		}

		internal override void RemoveNow()
		{
			base.RemoveNow();
			foreach (var component in components)
				component.destroyed = true;
			Engine.objects.Remove(this);
		}
	}
}
