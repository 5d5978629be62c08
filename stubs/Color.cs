// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A colour of red, green, blue and alpha from 0 to 1.
	/// </summary>
	public struct Color
	{
		public float r, g, b, a;
		public static readonly Color gray = new Color(0.5f, 0.5f, 0.5f, 1);
		public static readonly Color white = new Color(1, 1, 1, 1);

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
