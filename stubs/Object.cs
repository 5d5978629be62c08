// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Base of all engine objects; a reference converts to false when it is null, as in
	/// <c>if(sandpar)</c>.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		public static implicit operator bool (Object o) { return !ReferenceEquals(o, null); }
		public static bool operator == (Object a, Object b) { return ReferenceEquals(a, b); }
		public static bool operator != (Object a, Object b) { return !ReferenceEquals(a, b); }
		public override bool Equals (object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode () { return base.GetHashCode(); }
	}
}
