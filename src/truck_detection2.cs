/*
 * Handles the truck entering the second parking trigger, which can happen more than once. The
 * count i1 picks which pair of parked poses the front and back truck snap to, and the second time
 * it also has position_changes on the crane swap the containers. Each entry freezes the truck and
 * hides the controls, the object tagged camera and five life objects. Three seconds later control
 * passes to the crane, and its arrow, its first parking marker and the GUI objects appear.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class truck_detection2 : MonoBehaviour {
	public GameObject truck_parking;
	public Transform truck_par_obj;
	bool parked;
	public GameObject level4_change2;
	public GameObject[] controls;
	public GameObject crane_arrow;
	public GameObject crane;
	public GameObject crane_parkingfirst;
	/// <summary>
	/// Public, so a value set in the inspector shifts which branch the first entry takes.
	/// </summary>
	public int i1;
	public bool check11,check12;

	public GameObject back_truck;
	public GameObject front_truck_parked;
	public GameObject back_truck_parked;
	public GameObject front_truck_park2;
	public GameObject back_truck_park2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter (Collider col)
	{
		// parked is never set here, so this can fire again whenever the trigger comes back on, which is
		// what lets i1 reach 2.
		if(col.collider.name == "truckparking2" && parked == false)
		{
			// Raised before the branches, so the first entry runs the i1 == 1 block and the second
			// the i1 == 2 block; a third matches neither and does only the shared steps.
			i1 ++;
			Debug.Log ("truck parking1");
			col.collider.gameObject.SetActive(false);
			transform.rigidbody.isKinematic = true;
			// Turned on at every entry, whichever parking this is.
			level4_change2.SetActive(true);

			if(i1 == 1)
			{
				transform.position = front_truck_parked.transform.position;
				transform.rotation = front_truck_parked.transform.rotation;
				back_truck.transform.position = back_truck_parked.transform.position;
				back_truck.transform.rotation = back_truck_parked.transform.rotation;
				back_truck.GetComponent<Rigidbody>().isKinematic = true;
				back_truck.GetComponent<CarController>().enabled = false;
				check11 = false;
			}
			if(i1 == 2)
			{
				transform.position = front_truck_park2.transform.position;
				transform.rotation = front_truck_park2.transform.rotation;
				back_truck.transform.position = back_truck_park2.transform.position;
				back_truck.transform.rotation = back_truck_park2.transform.rotation;
				back_truck.GetComponent<Rigidbody>().isKinematic = true;
				back_truck.GetComponent<CarController>().enabled = false;
				check12 = false;
				// change2 swaps the truck and floor containers and moves the crane's back parking
				// marker.
				crane.GetComponent<position_changes>().change2();
			}

			GameObject.FindWithTag("truck").GetComponent<Rotation>().enabled = false;
			GameObject.FindWithTag("truck").GetComponent<CarController>().enabled = false;

			// a <= Length - 1 covers every entry, and an empty array skips the loop.
			for(int a = 0;a <= controls.Length -1 ;a++)
			{
				controls[a].SetActive(false);
			}
			GameObject.FindWithTag ("camera").SetActive(false);
			// Assumes Detection2.jalnotraLife has at least five entries.
			for(int b = 0;b<=4;b++)
			{
				GetComponent<Detection2>().jalnotraLife[b].SetActive(false);
			}
			StartCoroutine ("delay");

			Debug.Log(i1);
		}
	}
	IEnumerator delay()
	{
		yield return new WaitForSeconds(3f);
		// SendMessageUpwards calls SetLastTarget on the camera object and on its parents.
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("SetLastTarget");
		crane_arrow.SetActive(true);
		crane.GetComponent<CarController>().enabled = true;
		crane.GetComponent<Rotation>().enabled = true;
		crane.GetComponent<Rigidbody>().isKinematic = false;
		// Detection and Detection2 are both fetched with GetComponent, so they must sit on this
		// same object.
		GetComponent<Detection>().GuiObjects.SetActive(true);
		crane_parkingfirst.SetActive(true);
	}
}
