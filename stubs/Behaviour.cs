// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A component that can be switched off; a disabled script gets no Start or Update.
	/// </summary>
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
