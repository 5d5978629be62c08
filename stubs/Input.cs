// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// The player's input for the current frame, as the host set it; a key pressed in a frame is
	/// both down and up in it.
	/// </summary>
	public static class Input
	{
		internal static bool mouseDown;
		internal static KeyCode? key;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseDown; }
		public static bool GetKeyDown (KeyCode key) { return Input.key == key; }
		public static bool GetKeyUp (KeyCode key) { return Input.key == key; }
	}
}
