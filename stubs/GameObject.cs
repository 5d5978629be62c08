// Stand-in for the Unity 4 engine.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A scene object holding components; it is active only while it and all its parents are.
	/// </summary>
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) { activeSelf = value; }

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		/// <summary>Adds the component; a script's Awake runs at once.</summary>
		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			Host.Send(c, "Awake");
			return c;
		}

		public static GameObject FindWithTag (string tag)
		{
			return Host.objects.Find(o => o.tag == tag && o.activeInHierarchy);
		}

		/// <summary>Calls the method on every script of this object and of each of its parents.</summary>
		public void SendMessageUpwards (string methodName)
		{
			for (Transform t = transform; t != null; t = t.parent)
				foreach (Component c in t.gameObject.components.ToArray())
					Host.Send(c, methodName);
		}
	}
}
