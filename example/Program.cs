using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds each scene out of blank GameObjects carrying the game's scripts,
/// wired as their public fields ask, plays its frames, taps and keys, and enters the triggers that
/// the physics would. Buttons stand in a row at y 0 before cameras at z -10, so a tap's screen
/// point is the button's position.
/// </summary>
public static class Program {
	/// <summary>Seconds of one frame.</summary>
	public const float Step = 0.1f;

	public static void Main ()
	{
		mainmenu menu = Menu(0);
		Frames(1);
		Say("Menu: ads loaded: " + string.Join(", ", MoPubAds.loaded) + "; shown: " + string.Join(", ", MoPubAds.shown));
		Tap("exit");
		Say("Menu: exit dialog open: " + menu.dialogexit.activeSelf + "; play shown: " + menu.play.activeSelf);
		Tap("no");
		Say("Menu: exit dialog open: " + menu.dialogexit.activeSelf + "; play shown: " + menu.play.activeSelf);
		Tap("play");
		excavatorselectionscript selection = Selection(Asked());
		Frames(1);
		Say("Selection: cash " + selection.cash.text + "; free truck at " + selection.price.text);
		Tap("left");
		Say("Selection: red truck shown: " + selection.red.activeSelf + "; at " + selection.price.text);
		Tap("buy");
		Say("Selection: not enough cash dialog open: " + selection.cashdialog.activeSelf + "; cash " + selection.cash.text);
		Tap("okbutton");
		Tap("right");
		Say("Selection: dialog open: " + selection.cashdialog.activeSelf + "; free truck at " + selection.price.text);
		Tap("select");
		truck_detection parking = Parking(Asked());
		Frames(1);
		Enter(parking.gameObject, "truckparking");
		Say("Parking: truck parked at " + parking.transform.position + "; controls shown: " + parking.controls[0].activeSelf);
		Frames(21);
		Say("Parking: success dialog open: " + Host.Find("success").activeSelf + "; cash " + PlayerPrefs.GetInt("Cash"));
		Say("The player goes on to scene 3");
		excavatormovement excavator = Excavator(3);
		Frames(1);
		Tap("joystick");
		Say("Excavator: scoop playing: " + excavator.animation.IsPlaying("Take 001"));
		Frames(15);
		GameObject dumper = Host.Find("truck");
		Say("Excavator: dumper arrow shown: " + excavator.dumperArrow.activeSelf + "; dumper driven: "
			+ dumper.GetComponent<CarController>().enabled + "; camera at " + Camera.main.transform.position);
		Enter(dumper, "truckparking");
		Frames(22);
		GameObject crane = Host.Find("crane");
		Say("Crane: arrow shown: " + Host.Find("crane arrow").activeSelf + "; driven: " + crane.GetComponent<CarController>().enabled
			+ "; controls shown: " + Host.Find("brake").activeSelf + "; camera at " + Camera.main.transform.position);
	}

	/// <summary>Scene 0: the main menu, with the exit dialog's yes and no.</summary>
	public static mainmenu Menu (int level)
	{
		Host.Load(level);
		MakeCamera("Main Camera", "MainCamera");
		mainmenu menu = Make("menu").AddComponent<mainmenu>();
		menu.play = Button("play", 0);
		menu.moreapps = Button("moreapps", 2);
		menu.PrivacyPolicy = Button("PrivacyPolicy", 4);
		menu.fb = Button("feedback", 6);
		menu.exit = Button("exit", 8);
		menu.dialogexit = Hidden("dialogexit");
		menu.yes = Button("yes", 10, menu.dialogexit);
		menu.no = Button("no", 12, menu.dialogexit);
		return menu;
	}

	/// <summary>Scene 1: the vehicle selection, with the not-enough-cash dialog and its okbutton.</summary>
	public static excavatorselectionscript Selection (int level)
	{
		Host.Load(level);
		MakeCamera("Main Camera", "MainCamera");
		excavatorselectionscript selection = Make("selection").AddComponent<excavatorselectionscript>();
		Button("left", 0);
		Button("right", 2);
		Button("select", 4);
		selection.buy = Button("buy", 6);
		selection.cashdialog = Hidden("cashdialog");
		selection.Okbutton = Button("okbutton", 8, selection.cashdialog);
		selection.price = Make("price").AddComponent<TextMesh>();
		selection.cash = Make("cash").AddComponent<TextMesh>();
		selection.yellow = Make("yellow");
		selection.yelowbusbar = Make("yelowbusbar");
		selection.red = Make("red");
		selection.whitebusbar = Make("whitebusbar");
		return selection;
	}

	/// <summary>Scene 2: the truck and its back truck before the "truckparking" trigger; the main
	/// camera holds the dialogs and follows the truck.</summary>
	public static truck_detection Parking (int level)
	{
		Host.Load(level);
		GameObject camera = MakeCamera("Main Camera", "MainCamera").gameObject;
		camera.AddComponent<GameDialogs>().successDialog = Hidden("success");
		GameObject truck = Vehicle("truck", "truck", 10);
		camera.AddComponent<VehicleController>().vehicles = new[] { truck };
		truck_detection parking = truck.AddComponent<truck_detection>();
		parking.back_truck = Vehicle("back truck", "truck_back", 5);
		parking.front_truck_parked = Marker("front truck parked", 30);
		parking.back_truck_parked = Marker("back truck parked", 25);
		parking.controls = new[] { Make("steering"), Make("pedals"), Make("brake") };
		parking.truck_arrow = Make("truck arrow");
		Marker("truckparking", 30).AddComponent<Collider>();
		return parking;
	}

	/// <summary>Scene 3: Parking's truck is the dumper that the excavator fills, and the crane
	/// waits; the main camera passes from one to the next in that order.</summary>
	public static excavatormovement Excavator (int level)
	{
		truck_detection parking = Parking(level);
		parking.GetComponent<CarController>().enabled = false;
		parking.crane = Vehicle("crane", "Untagged", 20);
		parking.crane.GetComponent<CarController>().enabled = false;
		parking.crane.GetComponent<Rotation>().enabled = false;
		parking.crane.GetComponent<Rigidbody>().isKinematic = true;
		parking.crane_arrow = Hidden("crane arrow");
		parking.parking_crane = Hidden("crane parking");
		GameObject excavator = Make("excavator");
		excavator.AddComponent<CarController>();
		excavator.AddComponent<Animation>()["Take 001"].length = 1.2f;
		excavatormovement digger = excavator.AddComponent<excavatormovement>();
		digger.hcamera = MakeCamera("excavator camera", "Untagged");
		digger.joystick = Button("joystick", 0);
		digger.joyForward = digger.joystick.GetComponent<SpriteRenderer>().sprite = new Sprite();
		digger.joyReverse = new Sprite();
		digger.excavatorbody = Make("excavator body", 0, 0, excavator);
		digger.excavatorinsand = Hidden("sand in scoop");
		digger.sandindumper = Hidden("sand in dumper");
		digger.dumperArrow = Hidden("dumper arrow");
		digger.fillAgainTextMesh = Hidden("fill again");
		Camera.main.GetComponent<VehicleController>().vehicles = new[] { excavator, parking.gameObject, parking.crane };
		return digger;
	}

	public static GameObject Make (string name, float x = 0, float y = 0, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		o.transform.parent = parent == null ? null : parent.transform;
		o.transform.position = new Vector3(x, y, 0);
		return o;
	}

	public static GameObject Hidden (string name)
	{
		GameObject o = Make(name);
		o.SetActive(false);
		return o;
	}

	/// <summary>A pose to snap to, away from the buttons, turned by x degrees about Y.</summary>
	public static GameObject Marker (string name, float x)
	{
		GameObject o = Make(name, x, 40);
		o.transform.rotation = Quaternion.Euler(0, x, 0);
		return o;
	}

	public static GameObject Button (string name, float x, GameObject parent = null)
	{
		GameObject o = Make(name, x, 0, parent);
		o.AddComponent<Collider>();
		o.AddComponent<SpriteRenderer>();
		return o;
	}

	public static GameObject Vehicle (string name, string tag, float x)
	{
		GameObject o = Make(name, x);
		o.tag = tag;
		o.AddComponent<Rigidbody>();
		o.AddComponent<CarController>();
		o.AddComponent<Rotation>();
		return o;
	}

	static Camera MakeCamera (string name, string tag)
	{
		GameObject o = Make(name);
		o.tag = tag;
		o.transform.position = new Vector3(0, 0, -10);
		return o.AddComponent<Camera>();
	}

	public static void Frames (int count)
	{
		for (int i = 0; i < count; i++)
			Host.Frame(Step);
	}

	/// <summary>Taps the named object in the next frame, and plays that frame and the one that
	/// shows the result.</summary>
	public static void Tap (string name)
	{
		Host.Tap(Host.Find(name).transform.position);
		Frames(2);
	}

	public static void Enter (GameObject obj, string trigger)
	{
		Host.Trigger(obj, Host.Find(trigger).GetComponent<Collider>());
	}

	static int Asked ()
	{
		Say("Loads scene " + Application.requestedLevel);
		return Application.requestedLevel;
	}

	static void Say (string outcome) { Console.WriteLine("=> " + outcome); }
}
