// Stand-in for the Unity 4 engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of the game's scripts; the host calls their Awake, Start and Update and runs their
	/// coroutines.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Starts the named coroutine of this script, with its one argument if given.</summary>
		public void StartCoroutine (string methodName, object value = null)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			StartCoroutine((IEnumerator)m.Invoke(this, value == null ? null : new[] { value }));
		}

		public void StartCoroutine (IEnumerator routine) { Host.Run(routine); }
	}
}
