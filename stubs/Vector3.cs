// Stand-in for the Unity 4 engine (UnityEngine.Vector3): only what the scripts use.
namespace UnityEngine
{
	/// <summary>
	/// A point or offset in space.
	/// </summary>
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}
}
