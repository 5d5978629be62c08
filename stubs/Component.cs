// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// A part of a GameObject; name and the shortcuts reach the object it is on.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}
}
