// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Scaled game time, advanced by the host each frame; a timeScale of 0 stops it.
	/// </summary>
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}
}
