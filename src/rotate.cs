using UnityEngine;

/// <summary>
/// Spins about the X axis at speed degrees per second, independent of frame rate.
/// </summary>
public class rotate : MonoBehaviour {
public float speed = 100f; 
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(speed * Time.deltaTime,0,0);
	}
}
