// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// What a raycast hit.
	/// </summary>
	public struct RaycastHit
	{
		public Collider collider;
	}
}
