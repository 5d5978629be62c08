// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A ray from its origin along +z, the only direction the cameras here look.
	/// </summary>
	public struct Ray
	{
		public Vector3 origin;

		public Ray (Vector3 origin) { this.origin = origin; }
	}
}
