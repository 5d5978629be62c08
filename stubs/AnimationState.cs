// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A clip of an Animation, with its length in seconds.
	/// </summary>
	public class AnimationState
	{
		public float length;
	}
}
