/*
 * Tests the parking triggers: entering one snaps the truck and its back part onto marker poses,
 * freezes them and passes control on after a delay. Scene 2 ends in the paid success dialog, and
 * scene 3 hands every control to the crane. truck_detection2 parks twice, at different poses,
 * swapping the containers on the second entry. Tests re-enter a used trigger to show its action
 * runs once.
 */
using UnityEngine;
using Xunit;
using static Program;

/// <summary>
/// truck_detection, truck_detection2 and detection_Petrol on the truck of the levels that the
/// example builds.
/// </summary>
public class ParkingTests
{
	[Fact]
	public void InScene2TheTrucksParkOnceAndTheSuccessDialogPays ()
	{
		// Starting from zero cash makes the 1000 reward exact.
		PlayerPrefs.SetInt("Cash", 0);
		truck_detection parking = Parking(2);
		Frames(1);
		Enter(parking.gameObject, "truckparking");
		Assert.True(SamePose(parking.front_truck_parked.transform, parking.transform));
		Assert.True(SamePose(parking.back_truck_parked.transform, parking.back_truck.transform));
		Assert.True(parking.back_truck.GetComponent<Rigidbody>().isKinematic);
		Assert.False(parking.controls[2].activeSelf || parking.truck_arrow.activeSelf || parking.GetComponent<CarController>().enabled);
		// Still hidden after 20 frames and shown on the 21st, which brackets the delay before the
		// dialog.
		Frames(20);
		Assert.False(Host.Find("success").activeSelf);
		Frames(1);
		Assert.True(Host.Find("success").activeSelf);
		Assert.Equal(1000, PlayerPrefs.GetInt("Cash"));
		Assert.Equal(0, Time.timeScale);
		// Re-enabling the trigger and moving the truck to the origin shows that a second entry no
		// longer snaps it.
		Host.Find("truckparking").SetActive(true);
		parking.transform.position = new Vector3();
		Enter(parking.gameObject, "truckparking");
		Assert.Equal(new Vector3(), parking.transform.position);
	}

	[Fact]
	public void InScene3TheParkedDumperHandsTheCraneAllItsControls ()
	{
		Excavator(3);
		truck_detection parking = Host.Find("truck").GetComponent<truck_detection>();
		Frames(1);
		Enter(parking.gameObject, "truckparking");
		Frames(22);
		Assert.True(parking.crane_arrow.activeSelf && parking.parking_crane.activeSelf);
		Assert.True(parking.crane.GetComponent<CarController>().enabled && parking.crane.GetComponent<Rotation>().enabled);
		Assert.False(parking.crane.GetComponent<Rigidbody>().isKinematic || parking.back_truck.GetComponent<Rigidbody>().isKinematic);
		Assert.All(parking.controls, control => Assert.True(control.activeSelf));
		Assert.Equal(parking.crane.transform.position.x, Camera.main.transform.position.x);
		// Scene 3 hands over to the crane rather than ending the level, so no success dialog
		// shows.
		Assert.False(Host.Find("success").activeSelf);
	}

	[Fact]
	public void TheSecondParkingSnapsEachEntryToItsPosesAndSwapsTheContainers ()
	{
		Excavator(5);
		GameObject truck = Host.Find("truck"), crane = Host.Find("crane"), view = Make("truck camera");
		view.tag = "camera";
		truck_detection2 second = truck.AddComponent<truck_detection2>();
		second.back_truck = Host.Find("back truck");
		second.front_truck_parked = Marker("front truck parked 1", 40);
		second.back_truck_parked = Marker("back truck parked 1", 45);
		second.front_truck_park2 = Marker("front truck parked 2", 50);
		second.back_truck_park2 = Marker("back truck parked 2", 55);
		second.level4_change2 = Make("level4 change2");
		second.controls = new[] { Host.Find("steering") };
		second.crane = crane;
		second.crane_arrow = Host.Find("crane arrow");
		second.crane_parkingfirst = Hidden("crane first parking");
		// Detection's GUI starts hidden and is expected to show once the crane takes over.
		truck.AddComponent<Detection>().GuiObjects = Hidden("gui");
		truck.AddComponent<Detection2>().jalnotraLife = new[] { Make("life"), Make("life"), Make("life"), Make("life"), Make("life") };
		// The crane's layout markers let the second entry's container swap and pose copies be
		// checked.
		position_changes layout = LayoutTests.Layout(crane);
		GameObject trigger = Marker("truckparking2", 60);
		trigger.AddComponent<Collider>();
		Frames(1);
		Enter(truck, "truckparking2");
		Assert.True(SamePose(second.front_truck_parked.transform, truck.transform));
		Assert.True(SamePose(second.back_truck_parked.transform, second.back_truck.transform));
		Assert.False(view.activeSelf || trigger.activeSelf || second.controls[0].activeSelf);
		// The crane's first parking marker is hidden by frame 30, and the crane takes over by
		// frame 33.
		Frames(29);
		Assert.False(second.crane_parkingfirst.activeSelf);
		Frames(3);
		Assert.True(crane.GetComponent<CarController>().enabled && second.crane_arrow.activeSelf && Host.Find("gui").activeSelf);
		Assert.Equal(crane.transform.position.x, Camera.main.transform.position.x);
		// The first entry hid both, so they are re-enabled for the second entry, which uses the
		// second set of poses.
		trigger.SetActive(true);
		view.SetActive(true);
		Enter(truck, "truckparking2");
		Assert.True(SamePose(second.front_truck_park2.transform, truck.transform));
		Assert.True(SamePose(second.back_truck_park2.transform, second.back_truck.transform));
		// The second entry runs change2: the floor container shows and takes truck_obj2's pose,
		// while the truck container hides and takes floor_obj2's.
		Assert.True(layout.floor_container.activeSelf && !layout.truck_container2.activeSelf);
		Assert.True(SamePose(layout.truck_obj2, layout.floor_container.transform));
		Assert.True(SamePose(layout.floor_obj2.transform, layout.truck_container2.transform));
		Assert.True(SamePose(layout.crane_parking2_obj.transform, layout.CraneBackParkingg.transform));
	}

	[Fact]
	public void ThePetrolStationFreezesTheTruckOnceAndHidesTheAlert6SecondsLater ()
	{
		Host.Load(4);
		GameObject truck = Vehicle("truck", "truck", 0), trigger = Marker("truckparking", 30);
		trigger.AddComponent<Collider>();
		detection_Petrol petrol = truck.AddComponent<detection_Petrol>();
		petrol.controls = Make("controls");
		petrol.alert = Make("alert");
		Frames(1);
		Enter(truck, "truckparking");
		Assert.True(truck.GetComponent<Rigidbody>().isKinematic);
		Assert.False(truck.GetComponent<Rotation>().enabled || petrol.controls.activeSelf || trigger.activeSelf);
		// The alert is still up 59 frames after entry and gone by 61, bracketing the six-second
		// hide.
		Frames(59);
		Assert.True(petrol.alert.activeSelf);
		Frames(2);
		Assert.False(petrol.alert.activeSelf);
		// A second entry, with the trigger back and the truck unfrozen, leaves it unfrozen: the
		// freeze happens once.
		trigger.SetActive(true);
		truck.GetComponent<Rigidbody>().isKinematic = false;
		Enter(truck, "truckparking");
		Assert.False(truck.GetComponent<Rigidbody>().isKinematic);
	}

	/// <summary>
	/// Vector3 and Quaternion Equals compare components exactly, unlike ==, so only exact copies of
	/// a pose match.
	/// </summary>
	internal static bool SamePose (Transform expected, Transform actual)
	{
		return expected.position.Equals(actual.position) && expected.rotation.Equals(actual.rotation);
	}
}
