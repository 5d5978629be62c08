// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Physics body of an object; a kinematic one is not moved by physics.
	/// </summary>
	public class Rigidbody : Component
	{
		public bool isKinematic;
	}
}
