// Stand-in for the Unity engine, which is not on these machines: only the member the library calls.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random source = new System.Random();

		/// <summary>
		/// A random int from min up to max - 1; the maximum is excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}
	}
}
