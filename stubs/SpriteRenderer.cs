// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Draws a sprite tinted by a colour.
	/// </summary>
	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = Color.white;
	}
}
