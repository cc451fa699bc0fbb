// Stand-in for the Unity engine: the host's side of it. Not a Unity API: whoever plays the engine
// (the example, a test) resets it, sets held keys, touches and clicks, and steps frames here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object target, double at)> destroys = new List<(Object, double)>();
		internal static int frame;
		internal static bool inGUI;
		static Vector2? click;

		/// <summary>Seconds of game time a frame lasts at time scale 1.</summary>
		public static float frameStep = 0.02f;
		public static readonly HashSet<string> keys = new HashSet<string>();
		public static readonly List<Touch> touches = new List<Touch>();
		public static int screenWidth = 800;
		public static int screenHeight = 480;
		/// <summary>The last address given to Application.OpenURL.</summary>
		public static string openedURL;

		/// <summary>Empties the scene and puts every engine setting back as at launch.</summary>
		public static void Reset()
		{
			foreach (var go in objects.ToList())
				go.RemoveNow();
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			frame = 0;
			inGUI = false;
			click = null;
			frameStep = 0.02f;
			keys.Clear();
			touches.Clear();
			screenWidth = 800;
			screenHeight = 480;
			openedURL = null;
			Time.Reset();
			Random.Reset();
			Application.Reset();
			PlayerPrefs.Reset();
			RenderSettings.fogColor = Color.gray;
			Cursor.visible = true;
			AudioListener.pause = false;
		}

		/// <summary>A GameObject that stays out of the scene, as a prefab: only its clones wake and run.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, true); }

		/// <summary>A click at a GUI point (origin top left) that the next frame's OnGUI sees.</summary>
		public static void Click(float x, float y) { click = new Vector2(x, y); }

		internal static bool Clicked(Rect rect) { return inGUI && click.HasValue && rect.Contains(click.Value); }

		/// <summary>Runs frames: Start where due, FixedUpdate, Update, coroutines, OnGUI, then due removals.</summary>
		public static void Step(int frames = 1)
		{
			for (int n = 0; n < frames; n++)
			{
				frame++;
				Time.Advance(frameStep);
				foreach (var b in Behaviours())
					if (!b.started && b.enabled && !b.IsGone)
					{
						b.started = true;
						b.Call("Start", null);
					}
				foreach (var message in new[] { "FixedUpdate", "Update" })
					foreach (var b in Behaviours())
						if (b.started && b.enabled && !b.IsGone)
							b.Call(message, null);
				foreach (var co in coroutines.ToList())
					if (Ready(co))
						Advance(co);
				coroutines.RemoveAll(co => co.done);
				inGUI = true;
				foreach (var b in Behaviours())
					if (b.started && b.enabled && !b.IsGone)
						b.Call("OnGUI", null);
				inGUI = false;
				click = null;
				foreach (var due in destroys.Where(d => Due(d.at)).ToList())
				{
					destroys.Remove(due);
					due.target.RemoveNow();
				}
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		/// <summary>Whether game time has reached a moment, give or take what floats lose.</summary>
		static bool Due(double at) { return Time.precise + 1e-6 >= at; }

		internal static void ScheduleDestroy(Object target, double at) { destroys.Add((target, at)); }

		/// <summary>Removes every object that DontDestroyOnLoad did not keep; no scene files exist to load.</summary>
		internal static void UnloadScene()
		{
			foreach (var go in objects.Where(g => !g.keptOnLoad).ToList())
				go.RemoveNow();
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = owner };
			Advance(co);
			if (!co.done)
				coroutines.Add(co);
			return co;
		}

		static bool Ready(Coroutine co)
		{
			switch (co.waitingFor)
			{
				case double at: return Due(at);
				case (WaitForSecondsRealtime _, double at): return Time.realtime + 1e-6 >= at;
				case int readyFrame: return frame >= readyFrame;
				case Coroutine other: return other.done;
				default: return true;
			}
		}

		static void Advance(Coroutine co)
		{
			if (co.owner.IsGone || !co.routine.MoveNext())
			{
				co.done = true;
				return;
			}
			switch (co.routine.Current)
			{
				case WaitForSeconds wait: co.waitingFor = Time.precise + wait.seconds; break;
				case WaitForSecondsRealtime wait: co.waitingFor = (wait, Time.realtime + wait.seconds); break;
				case Coroutine other: co.waitingFor = other; break;
				case IEnumerator nested: co.waitingFor = Run(co.owner, nested); break;
				default: co.waitingFor = frame + 1; break;
			}
		}
	}
}
