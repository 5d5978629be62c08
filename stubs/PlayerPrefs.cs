// Stand-in for the Unity 4 engine.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Saved settings, kept in memory across scenes; a key never set reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) { ints[key] = value; }
	}
}
