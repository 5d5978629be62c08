// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Text shown in the scene.
	/// </summary>
	public class TextMesh : Component
	{
		public string text;
	}
}
