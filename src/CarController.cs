using UnityEngine;

/// <summary>
/// Driving of a vehicle; the scripts only switch it on and off, passing the driving between
/// vehicles.
/// </summary>
public class CarController : MonoBehaviour {
}
