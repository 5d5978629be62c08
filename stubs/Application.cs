// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// The running game; what the scripts ask of it is kept for the host to carry out.
	/// </summary>
	public static class Application
	{
		public static RuntimePlatform platform;
		public static int loadedLevel { get; internal set; }
		/// <summary>The level last asked for in this scene, or -1.</summary>
		public static int requestedLevel { get; internal set; }
		public static string openedURL { get; internal set; }
		public static bool quitRequested { get; internal set; }

		public static void LoadLevel (int index) { requestedLevel = index; }
		public static void OpenURL (string url) { openedURL = url; }
		public static void Quit () { quitRequested = true; }
	}
}
