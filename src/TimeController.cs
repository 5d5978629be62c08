using UnityEngine;

/// <summary>
/// The level's timer; detection_Petrol only holds it.
/// </summary>
public class TimeController : MonoBehaviour {
}
