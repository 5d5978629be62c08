// Stand-in for the Unity 4 engine and its Android exit-dialog plug-in: it records the calls.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A Java object; each call's method name is added to calls, for the host to read.
	/// </summary>
	public class AndroidJavaObject
	{
		public static List<string> calls = new List<string>();

		public void Call (string methodName, params object[] args) { calls.Add(methodName); }

		public T CallStatic<T> (string methodName, params object[] args)
		{
			calls.Add(methodName);
			return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T);
		}
	}
}
