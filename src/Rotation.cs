using UnityEngine;

/// <summary>
/// Steering of a vehicle; the scripts only switch it on and off.
/// </summary>
public class Rotation : MonoBehaviour {
}
