// Stand-in for the Unity engine: a script component. Engine calls its messages by name, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Run(this, routine); }

		/// <summary>Awake, then Main (what UnityScript ran at load), as when the behaviour is added or cloned.</summary>
		internal void Wake()
		{
			Call("Awake", null);
			Call("Main", null);
		}

		/// <summary>Calls a method of this behaviour by name, with the value where it takes one; one that returns IEnumerator runs as a coroutine.</summary>
		internal bool Call(string methodName, object value)
		{
			MethodInfo method = Find(GetType(), methodName);
			if (method == null)
				return false;
			object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
			object result = method.Invoke(this, args);
			if (result is IEnumerator routine)
				StartCoroutine(routine);
			return true;
		}

		static MethodInfo Find(Type type, string methodName)
		{
			lock (methods)
			{
				if (!methods.TryGetValue((type, methodName), out MethodInfo method))
				{
					method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
						.Where(m => m.Name == methodName && m.GetParameters().Length <= 1)
						.OrderByDescending(m => m.GetParameters().Length)
						.FirstOrDefault();
					methods[(type, methodName)] = method;
				}
				return method;
			}
		}

		internal override Component CloneFor(GameObject owner)
		{
			var copy = (MonoBehaviour)base.CloneFor(owner);
			copy.started = false;
			return copy;
		}
	}

	/// <summary>What StartCoroutine hands back; yielding it waits for that coroutine to end.</summary>
	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal bool done;
		internal object waitingFor;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A wait in real seconds, which time scale does not slow.</summary>
	public sealed class WaitForSecondsRealtime
	{
		internal readonly float seconds;

		public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
	}
}
