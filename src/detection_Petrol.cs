/*
 * When this body first enters a collider named truckparking, the code hides that collider, freezes
 * this body's physics, turns off the truck's Rotation component and the controls object, and
 * starts a coroutine that hides the alert object six seconds later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class detection_Petrol : MonoBehaviour {
	public GameObject controls;
	public TimeController time;
	bool check;
	public GameObject alert;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void OnTriggerEnter (Collider col)
	{
		if(col.collider.name == "truckparking" && check == false)
		{
			Debug.Log ("petrol_signal");
			col.collider.gameObject.SetActive(false);
			transform.rigidbody.isKinematic = true;
			GameObject.FindWithTag ("truck").GetComponent<Rotation> ().enabled = false;
			controls.SetActive(false);
			StartCoroutine ("dalay");
			// Set last, so any later entry into the trigger is ignored.
			check = true;
		}
	}
	IEnumerator dalay()
	{
		yield return new WaitForSeconds(6f);
		alert.SetActive (false);
	}
}
