// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A box of the given size centred on its object, for raycasts and triggers.
	/// </summary>
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}
}
