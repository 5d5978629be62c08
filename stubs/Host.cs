// Stand-in for the Unity 4 engine's host side: scenes, frames, input and triggers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Holds the scene's objects and coroutines; plays frames, input and triggers.
	/// </summary>
	public static class Host
	{
		internal static List<GameObject> objects = new List<GameObject>();
		static List<IEnumerator> routines = new List<IEnumerator>();

		/// <summary>Empties the scene and starts the given level at time 0 and a timeScale of 1;
		/// PlayerPrefs stay.</summary>
		public static void Load (int level)
		{
			objects.Clear();
			routines.Clear();
			AndroidJavaObject.calls.Clear();
			Application.loadedLevel = level;
			Application.requestedLevel = -1;
			Application.openedURL = null;
			Application.quitRequested = false;
			Time.time = 0;
			Time.timeScale = 1;
		}

		/// <summary>Any object of the scene, active or not, by name.</summary>
		public static GameObject Find (string name) { return objects.Find(o => o.name == name); }

		/// <summary>A tap at the screen point in the next frame.</summary>
		public static void Tap (Vector3 screenPoint)
		{
			Input.mousePosition = screenPoint;
			Input.mouseDown = true;
		}

		/// <summary>A key pressed and let go in the next frame.</summary>
		public static void Press (KeyCode key) { Input.key = key; }

		/// <summary>The object enters the other's trigger: its scripts get OnTriggerEnter.</summary>
		public static void Trigger (GameObject obj, Collider other)
		{
			foreach (Component c in obj.components.ToArray())
				Send(c, "OnTriggerEnter", other);
		}

		/// <summary>One frame of the given seconds: Start for new scripts, Update, then the
		/// coroutines whose wait has passed; the input is gone after it.</summary>
		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour m in Scripts().Where(m => !m.started))
			{
				m.started = true;
				Send(m, "Start");
			}
			foreach (MonoBehaviour m in Scripts().Where(m => m.started))
				Send(m, "Update");
			foreach (IEnumerator r in routines.ToArray())
			{
				WaitForSeconds wait = r.Current as WaitForSeconds;
				if ((wait == null || wait.until <= Time.time) && !r.MoveNext())
					routines.Remove(r);
			}
			Input.mouseDown = false;
			Input.key = null;
		}

		static List<MonoBehaviour> Scripts ()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components)
				.OfType<MonoBehaviour>().Where(m => m.enabled).ToList();
		}

		internal static void Run (IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add(routine);
		}

		/// <summary>Calls the named method, public or not, if the component is a script that has it.</summary>
		internal static void Send (Component c, string methodName, params object[] args)
		{
			MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (c is MonoBehaviour && m != null)
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
