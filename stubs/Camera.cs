// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A camera looking along +z; a screen point is an offset from its position.
	/// </summary>
	public class Camera : Behaviour
	{
		/// <summary>The camera of the active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				GameObject o = GameObject.FindWithTag("MainCamera");
				return o == null ? null : o.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray(transform.position + new Vector3(position.x, position.y, 0));
		}
	}
}
