using UnityEngine;

/// <summary>
/// On the truck: holds the level's on-screen controls, which truck_detection2 shows again once the
/// crane takes over.
/// </summary>
public class Detection : MonoBehaviour {
	public GameObject GuiObjects;
}
