/*
 * Repositions parking markers, the crane and containers by copying the world position and rotation
 * of reference objects. Each method is a one-shot placement step. truck_detection2 calls change2
 * on the truck's second parking. change1 acts only on certain levels.
 */
using UnityEngine;

public class position_changes : MonoBehaviour {
	public GameObject crane_FirstParking;
	public GameObject crane_Firstpar_obj;
	public GameObject cahngePosition;
	public GameObject crane;
	public Transform crane_obj;
	public GameObject CraneBackParkingg;
	public GameObject crane_2ndpark_obj;
	public GameObject level4_change2;
	public GameObject crane_obj2;
	public GameObject truck_parking2;
	public GameObject truck_parking2_obj;
	public GameObject crane_firstParking2;
	public GameObject floor_container;
	public Transform truck_obj2;
	public GameObject truck_container2;
	public GameObject floor_obj2;
	public GameObject crane_parking2_obj;
	public GameObject truck_park1;
	public Transform truck_posObjl;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void change()
	{
		// The crane takes only the position of crane_obj and keeps its own rotation.
		crane.transform.position = crane_obj.transform.position;
		crane_FirstParking.transform.position = crane_Firstpar_obj.transform.position;
		crane_FirstParking.transform.rotation = crane_Firstpar_obj.transform.rotation;
		
		CraneBackParkingg.transform.position = crane_2ndpark_obj.transform.position;
		CraneBackParkingg.transform.rotation = crane_2ndpark_obj.transform.rotation;
		
	}
	public void change1()
	{
		// Acts only on level indices 5 and 6; on any other level the call has no effect.
		if(Application.loadedLevel == 5 || Application.loadedLevel == 6)
		{
			truck_parking2.SetActive(true);
			crane.transform.position = crane_obj2.transform.position;
			crane.transform.rotation = crane_obj2.transform.rotation;
			truck_parking2.transform.position = truck_parking2_obj.transform.position; 
			truck_parking2.transform.rotation = truck_parking2_obj.transform.rotation;
			crane_FirstParking.transform.position = crane_firstParking2.transform.position;
			crane_FirstParking.transform.rotation = crane_firstParking2.transform.rotation;
		}
		
	}
	public void change2()
	{
		// Swaps the two containers: the truck copy is hidden and the floor copy shown.
		// floor_container is placed where the truck's load sits and truck_container2 on the floor
		// marker.
		truck_container2.SetActive(false);
		floor_container.SetActive(true);
		 
		floor_container.transform.position = truck_obj2.transform.position;
		floor_container.transform.rotation = truck_obj2.transform.rotation;
		truck_container2.transform.position = floor_obj2.transform.position;
		truck_container2.transform.rotation = floor_obj2.transform.rotation;
		
		// The back crane parking marker moves to its second pose here as well.
		CraneBackParkingg.transform.position = crane_parking2_obj.transform.position;
		CraneBackParkingg.transform.rotation = crane_parking2_obj.transform.rotation;
		
	}
	public void change3()
	{
	}
}
