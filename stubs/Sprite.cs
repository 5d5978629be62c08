// Stand-in for the Unity 4 engine: a blank placeholder for the art.
namespace UnityEngine
{
	/// <summary>
	/// An image to draw; here it holds no pixels.
	/// </summary>
	public class Sprite : Object
	{
	}
}
