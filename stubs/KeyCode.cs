// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Keys; Escape is the Back button on Android.
	/// </summary>
	public enum KeyCode
	{
		Escape,
	}
}
