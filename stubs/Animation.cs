// Stand-in for the Unity 4 engine.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Plays named clips; a clip plays for its state's length in scaled time.
	/// </summary>
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		float startTime;

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name))
					states[name] = new AnimationState();
				return states[name];
			}
		}

		public void Play (string animation)
		{
			playing = animation;
			startTime = Time.time;
		}

		public bool IsPlaying (string name)
		{
			return playing == name && Time.time < startTime + this[name].length;
		}
	}
}
