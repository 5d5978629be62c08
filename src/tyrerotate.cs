using UnityEngine;

/// <summary>
/// Turns by speed degrees every frame, so the rate depends on frame rate.
/// </summary>
public class tyrerotate : MonoBehaviour {
	public float speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(speed,0,0);
	}
}
