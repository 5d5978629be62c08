// Stand-in for the Unity 4 engine.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Logs to the console.
	/// </summary>
	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine(message); }
	}
}
