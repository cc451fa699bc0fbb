// Stand-in for the Unity engine: base of every engine object, with cloning and timed removal.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Unity's Instantiate also clones other Objects, such as a Material or a Texture. This stub
	/// throws for anything that is neither a GameObject nor a Component.
	/// </summary>
	public class Object
	{
		string objectName = string.Empty;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal virtual bool IsGone { get { return destroyed; } }

		public static bool operator ==(Object x, Object y)
		{
			bool xGone = ReferenceEquals(x, null) || x.IsGone;
			bool yGone = ReferenceEquals(y, null) || y.IsGone;
			if (xGone || yGone)
				return xGone && yGone;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsGone; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		public static Object Instantiate(Object original) { return Clone(original, null, null); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, position, rotation); }

		public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, null); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Clone(original, position, rotation); }

		static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
				throw new ArgumentException("Only a GameObject or a Component can be instantiated here.");
			GameObject copy = source.CloneLive(position, rotation);
			if (original is GameObject)
				return copy;
			return copy.ComponentAt(source.IndexOf((Component)original));
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if (obj == null)
				return;
			Engine.ScheduleDestroy(obj, Time.time + t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.keptOnLoad = true;
		}

		internal virtual void RemoveNow() { destroyed = true; }
	}
}
