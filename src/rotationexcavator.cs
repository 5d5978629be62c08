using UnityEngine;

/// <summary>
/// Turns 18 degrees per second about Y, a full turn every 20 seconds.
/// </summary>
public class rotationexcavator : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0,18 * Time.deltaTime,0);
	}
}
