/*
 * Handles the truck reaching its first parking trigger. The code snaps the front and back truck
 * onto fixed parked poses, freezes them, turns off driving components and every control, and about
 * two seconds later ends the level or hands over to the crane. The loaded level index alone picks
 * the outcome: 2, 4 and 6 show success and pause time; 3, 5 and 7 turn on the crane, its arrow,
 * its parking marker and the first three controls.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class truck_detection : MonoBehaviour {

	public GameObject parking,parking_ref;
	bool parked;
	public GameObject[] controls;
	public GameObject back_truck;
	public GameObject crane;
	public Transform gameobj;
	public GameObject parking_crane;
	public GameObject container,container2_false;
	public Transform truck_obj,truck_obj2;
	public GameObject floor_cont,floor_cont2;
	public Transform crane_rumtime;
	public Transform final_parking_obj;
	public GameObject final_craneParking;
	public Transform floor_obj;
	public GameObject floor_obj2;
	public GameObject truck_cont,truck_cont2;
	public GameObject level_end;
	public GameObject crane_arrow;
	public GameObject change_position;
	public GameObject backTruck_ref;
	public GameObject front_truck_parked;
	public GameObject back_truck_parked;
	public GameObject truck_arrow;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter (Collider col)
	{
		// parked latches after the first entry, so the snap and the coroutine run only once.
		if(col.collider.name == "truckparking" && parked == false)
		{
			Debug.Log ("truck parking1");
			col.collider.gameObject.SetActive(false);
			transform.rigidbody.isKinematic = true;
			// Snapping to preset poses gives the same parked placement however the player stopped.
			transform.position = front_truck_parked.transform.position;
			transform.rotation = front_truck_parked.transform.rotation;
			back_truck.transform.position = back_truck_parked.transform.position;
			back_truck.transform.rotation = back_truck_parked.transform.rotation;
			// The trailer is frozen here only on levels 2, 4 and 6.
			if(Application.loadedLevel == 2 || Application.loadedLevel == 4 || Application.loadedLevel == 6)
			back_truck.GetComponent<Rigidbody>().isKinematic = true;
			GameObject.FindWithTag("truck").GetComponent<Rotation>().enabled = false;
			GameObject.FindWithTag("truck").GetComponent<CarController>().enabled = false;
			GameObject.FindWithTag("truck_back").GetComponent<CarController>().enabled = false;
			// a <= Length - 1 visits every element, and an empty array skips the loop.
			for(int a = 0;a <= controls.Length -1 ;a++)
			{
				controls[a].SetActive(false);
			}

			truck_arrow.SetActive(false);

			StartCoroutine("dalay");
			parked = true;
		}
	}
	IEnumerator dalay()
	{
		yield return new WaitForSeconds(2.02f);
		if(Application.loadedLevel == 2 || Application.loadedLevel == 4 || Application.loadedLevel == 6)
		{
			GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().Dia_Success();
			// With timeScale at 0, physics and WaitForSeconds waits stop until the scale is raised
			// again.
			Time.timeScale = 0;
		}
		if(Application.loadedLevel == 3 || Application.loadedLevel == 5 || Application.loadedLevel == 7)
		{
			crane_arrow.SetActive(true);
			crane.GetComponent<CarController>().enabled = true;
			crane.GetComponent<Rotation>().enabled = true;
			crane.GetComponent<Rigidbody>().isKinematic = false;
			// SendMessageUpwards calls SetTar2 on the camera object and on its parents.
			GameObject.FindWithTag("MainCamera").SendMessageUpwards("SetTar2");
			parking_crane.SetActive(true);
			// Only controls 0 to 2 come back, so controls needs at least three entries on these
			// levels.
			for(int i = 0 ; i <= 2 ; i++)
			{
				controls[i].SetActive(true);
			}
		}

	}
}
