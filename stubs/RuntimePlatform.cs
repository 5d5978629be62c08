// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Platforms the game runs on; this stand-in runs as LinuxPlayer unless the host says Android.
	/// </summary>
	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android,
	}
}
