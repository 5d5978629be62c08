/*
 * Runs a two-choice vehicle selection screen, with the choice held in exnumber as 1 or 2. Every
 * frame the code stores the choice in PlayerPrefs, shows the matching model, bar and price, and
 * reads raycast clicks. Clicks move between the choices, buy the second one for 5000 cash, or load
 * the next level. Escape loads the previous level.
 */
using UnityEngine;

public class excavatorselectionscript : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	int exnumber;
	public TextMesh price;
	public TextMesh cash;
	public GameObject red;
	public GameObject yellow;
	public GameObject buy;
	public GameObject cashdialog;
	public GameObject Okbutton;
	public GameObject yelowbusbar;
	public GameObject whitebusbar;
	
	// Use this for initialization
	void Start () {
		exnumber = 1;
		Debug.Log (PlayerPrefs.GetInt("Cash"));
		cash.text = PlayerPrefs.GetInt("Cash") + "$";
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel (Application.loadedLevel - 1);
		}

		// Stored zero-based, so the first vehicle is saved as 0 and the second as 1.
		PlayerPrefs.SetInt("choice",exnumber - 1);
		if(exnumber == 1)
		{
			buy.SetActive(false);
			buy.SetActive(false);
			yellow.SetActive (true);
			yelowbusbar.SetActive(true);
			whitebusbar.SetActive(false);
			red.SetActive(false);
			price.text = "0$";
		}
		else if(exnumber == 2)
		{
			yellow.SetActive (false);
			yelowbusbar.SetActive(false);
			red.SetActive (true);
			whitebusbar.SetActive(true);
			price.text = "5000$";
			// The buy button is turned on here only while redtruckstatus is 0, which marks the
			// second vehicle as not yet owned.
			if(PlayerPrefs.GetInt("redtruckstatus") == 0)
			{
				buy.SetActive(true);
			}

		}

		ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if(Physics.Raycast(ray,out hit))
		{
			if(Input.GetMouseButtonDown(0))
			{
				Debug.Log(hit.collider.name);
				// left raises the index and right lowers it, and each is clamped to the range 1 to
				// 2.
				if(hit.collider.name == "left")
				{
					Debug.Log ("left click");
					if(exnumber < 2)
					{
						exnumber++;
					}
				}
				if(hit.collider.name == "right")
				{
					cashdialog.SetActive(false);
					if(exnumber > 1)
					{
						Debug.Log("left click");
						exnumber--;
					}
				}
				if(hit.collider.name == "select")
				{
					cashdialog.SetActive(false);
					// The second vehicle advances only once redtruckstatus is 1; the first always
					// advances.
					if(exnumber > 1)
					{
						if(exnumber == 2 && PlayerPrefs.GetInt("redtruckstatus") == 1)
						{
							Application.LoadLevel(Application.loadedLevel + 1);
						}
						
					}
					else
					{
						Application.LoadLevel(Application.loadedLevel + 1);
					}

				}
				if(hit.collider.name == "okbutton")
				{
					Debug.Log("clickitok");
					cashdialog.SetActive(false);
				}
				if(hit.collider.name == "buy")
				{
					if(exnumber > 1)
					{
						if(exnumber == 2)
						{
							if(PlayerPrefs.GetInt("redtruckstatus") == 0)
							{
								// With 7200 cash, buying sets redtruckstatus to 1 and leaves 2200;
								// with 4000, the not-enough-cash dialog opens and nothing changes.
								if(PlayerPrefs.GetInt("Cash") >= 5000)
								{
									PlayerPrefs.SetInt("redtruckstatus",1);
									PlayerPrefs.SetInt("Cash",PlayerPrefs.GetInt("Cash") - 5000);
									cash.text = PlayerPrefs.GetInt("Cash") + "$";
								}
								else
								{
									cashdialog.SetActive(true);
								}
							}
						}
						
					}

				}

			}
		}
	}
}
