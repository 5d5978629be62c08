// Stand-in for the Unity 4 engine and its Android exit-dialog plug-in: it records the calls.
namespace UnityEngine
{
	/// <summary>
	/// A Java class, for its static calls.
	/// </summary>
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) { }
	}
}
