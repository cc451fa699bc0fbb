// Stand-in for the Unity engine: random numbers, from a fixed seed after each Engine.Reset.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random generator = new System.Random(1);

		/// <summary>An int from min up to max, max left out; min when they are equal; reversed bounds give (max, min].</summary>
		public static int Range(int min, int max)
		{
			if (min == max)
				return min;
			if (min < max)
				return generator.Next(min, max);
			return min - generator.Next(0, min - max);
		}

		/// <summary>A float from min to max, both ends included.</summary>
		public static float Range(float min, float max)
		{
			const int steps = 1 << 24;
			return min + (max - min) * generator.Next(0, steps + 1) / steps;
		}

		internal static void Reset() { generator = new System.Random(1); }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}
}
