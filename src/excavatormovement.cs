/*
 * Drives one scoop cycle per click. A raycast click on the joystick sprite plays a clip and starts
 * a body swing that Update runs frame by frame, and sand is added to the dumper. A coroutine waits
 * for the clip's length and restores the joystick. It then either prompts for another fill or,
 * once the level's scoop count is reached, hands control to the dumper through the main camera.
 * Update and the coroutine share Counter, status, dumped and isJoyStickPressed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class excavatormovement : MonoBehaviour
{
	public GameObject dumperArrow;
	bool status;
	bool isjoystickup;
	float yamount;
	RaycastHit hit;
	RaycastHit hit2;
	public Camera hcamera;
	Ray ray;
	public GameObject excavatorinsand;
	public GameObject sandindumper;
	public GameObject excavatorbody;
	public GameObject joystick;
	public GameObject sandpar;
	public Sprite joyForward;
	public Sprite joyReverse;
	public GameObject fillAgainTextMesh;
	Vector3 fillAgainTextMeshPos;
	public int howManyTimesPick;
	int Counter = 0;
	bool dumped;
	/// <summary>
	/// Required scoop count, indexed by the loaded level, so the level index must be below 18;
	/// levels 0 to 2 map to 0 and the rest to 1.
	/// </summary>
	int[] pictimeCal = {0,0,0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1};
	bool isJoyStickPressed = false;


// Use this for initialization
	void Start ()
	{
		if(sandpar)
			sandpar.SetActive(false);
		// On level 5, for example, this gives 1, so the first scoop's coroutine finds Counter == 1
		// and switches vehicle.
		howManyTimesPick = pictimeCal[Application.loadedLevel];
		// Saved so each new click can put the prompt back at its starting spot.
		fillAgainTextMeshPos = fillAgainTextMesh.transform.localPosition;
		yamount = 0;
		isjoystickup = true;
		dumped = false;
	}

// Update is called once per frame
	void Update ()
	{
		// Each frame yamount grows by 0.005 and the body turns by yamount degrees, so the swing
		// speeds up; it passes 0.69 after about 139 frames, about 49 degrees in total.
		if(status && yamount <= 0.7f)
		{
			excavatorinsand.SetActive(true);
			yamount = yamount +0.005f;
			if(yamount > 0.69 )
			{
				// Sand is added from the second scoop on, at most once per scoop, because only the
				// coroutine's refill branch clears dumped.
				if(Counter > 1 && !dumped)
				{
					sandindumper.transform.localScale = new Vector3(sandindumper.transform.localScale.x,sandindumper.transform.localScale.y + 0.5f,sandindumper.transform.localScale.z);
					dumped = true;
				}
				Debug.Log(yamount);
				status = false;
				excavatorinsand.SetActive(false);
				sandindumper.SetActive(true);
			}
			excavatorbody.transform.Rotate(0,yamount,0) ;
		}
		// This runs in the same frame that status turns false, so the swing back starts at once
		// with shrinking steps.
		if(!status && yamount >= 0)
		{
				yamount = yamount -0.005f;
				excavatorbody.transform.Rotate(0 ,-yamount,0 );
		}

		
		ray = hcamera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray,out hit))
		{
			if(Input.GetMouseButtonDown(0))
			{
				// isJoyStickPressed blocks further clicks until SwitchVehicle clears it, so each
				// click counts as one scoop.
				if(hit.collider.gameObject == joystick && !isJoyStickPressed)
				{
					fillAgainTextMesh.transform.localPosition = fillAgainTextMeshPos;
					fillAgainTextMesh.SetActive(false);
					Debug.Log("new "+hit.collider.gameObject.name);
					status = !status;
					hit.collider.gameObject.GetComponent<SpriteRenderer>().sprite = joyReverse;
					isjoystickup = !isjoystickup;
					isJoyStickPressed = true;
					animation.Play("Take 001");
					Counter++;
					// Passing the clip length makes the coroutine resume when the animation ends.
					StartCoroutine("SwitchVehicle",animation["Take 001"].length);
					
				}
				
			}
			
		}
	}

	IEnumerator SwitchVehicle(float t)
	{
				yield return new WaitForSeconds(t);
				isJoyStickPressed = false;
		        joystick.GetComponent<SpriteRenderer>().sprite = joyForward;
				// Counter rises by one per click, so equality is reached on exactly the click that
				// meets the level's count.
				if(Counter == howManyTimesPick)
				{
					dumperArrow.SetActive(true);
					joystick.SetActive(false);
					// SendMessageUpwards calls ChangeTarget on the camera object and on its
					// parents.
					GameObject.FindWithTag("MainCamera").SendMessageUpwards("ChangeTarget");
					GameObject.FindWithTag("MainCamera").GetComponent<VehicleController>().ChangeCar();
					Debug.Log("Car Change");
					dumped = true;
				}
				else
				{
					fillAgainTextMesh.SetActive(true);
					dumped = false;
				}
			   
	}

	

}
