// Stand-in for the Unity engine: game time, advanced by Engine.Step and scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		internal static double precise;
		/// <summary>Seconds of frame steps taken, whatever the time scale.</summary>
		internal static double realtime;

		public static float timeScale = 1f;

		public static float deltaTime { get; private set; }

		public static float time { get { return (float)precise; } }

		internal static void Advance(float step)
		{
			deltaTime = step * timeScale;
			realtime += step;
			// Summed in doubles, rounded past float's precision, so long schedules don't drift.
			precise += System.Math.Round((double)deltaTime, 7);
		}

		internal static void Reset()
		{
			precise = 0;
			realtime = 0;
			deltaTime = 0f;
			timeScale = 1f;
		}
	}
}
