// Stand-in for the Unity 4 engine.
namespace UnityEngine
{
	/// <summary>
	/// Yielded by a coroutine to wait the given seconds of scaled time.
	/// </summary>
	public class WaitForSeconds
	{
		internal float until;

		public WaitForSeconds (float seconds) { until = Time.time + seconds; }
	}
}
