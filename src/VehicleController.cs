using UnityEngine;

/// <summary>
/// On the main camera: vehicles lists the level's vehicles in the order they take over. The camera
/// follows its target, and the messages that the scripts send upwards point it at the vehicle that
/// takes over.
/// </summary>
public class VehicleController : MonoBehaviour {
	public GameObject[] vehicles;
	int current;
	Transform target;
	Vector3 offset;

	void Start () {
		target = vehicles[0].transform;
		offset = transform.position - target.position;
	}

	void Update () {
		transform.position = target.position + offset;
	}

	/// <summary>
	/// Passes the driving from the vehicle in control to the next one.
	/// </summary>
	public void ChangeCar()
	{
		vehicles[current].GetComponent<CarController>().enabled = false;
		current++;
		vehicles[current].GetComponent<CarController>().enabled = true;
	}

	void ChangeTarget()
	{
		target = vehicles[current + 1].transform;
	}

	void SetTar2()
	{
		target = vehicles[2].transform;
	}

	void SetLastTarget()
	{
		target = vehicles[vehicles.Length - 1].transform;
	}
}
