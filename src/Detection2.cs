using UnityEngine;

/// <summary>
/// On the truck: holds the five life markers that truck_detection2 hides when the truck parks.
/// </summary>
public class Detection2 : MonoBehaviour {
	public GameObject[] jalnotraLife;
}
