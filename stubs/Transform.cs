// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Pose of an object; its position is its parent's plus its local position (the parent's
	/// rotation and scale are left out).
	/// </summary>
	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		/// <summary>Turns by the Euler angles in degrees about the object's own axes.</summary>
		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}
}
