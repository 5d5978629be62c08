/*
 * Builds the main menu. Awake sets up a banner and three interstitial ads. Start shows one of them
 * when returning from play and, on Android, creates a native exit dialog through a Java class.
 * Each frame a raycast under the mouse matches the clicked object by name or reference. Play loads
 * level 1; other buttons open web pages, send feedback, or swap the menu for an in-scene exit
 * dialog whose yes and no objects quit or restore it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class mainmenu : MonoBehaviour {
	
	Ray ray;
	RaycastHit hit;

	public GameObject dialogexit;
	public GameObject fb;
	public GameObject exit;
	public GameObject play;
	public GameObject moreapps;
	public GameObject yes;
	public GameObject no;
	public GameObject PrivacyPolicy;
	private AndroidJavaClass exitClass;
	private AndroidJavaObject exitClassObject;
	bool Exitadd;

    /// <summary>
    /// Static, so it keeps its value across scene loads; Play sets it, and the next menu Start then
    /// shows the end-of-game interstitial.
    /// </summary>
    public static bool isBackToMainMenu = false;
	// Use this for initialization
	void Awake()
	{
		// Awake runs before Start, so these ads are set up before Start tries to show one.
		MoPubAds.initBanner (MoPubAds._bannerAdUnitId, MoPubAdPosition.BottomCenter);
		MoPubAds.loadAd (MoPubAds._interstitialOnGpEndId);
		MoPubAds.loadAd (MoPubAds._interstitialOnSelectionId);
		MoPubAds.loadAd (MoPubAds._interstitialOnGpExitId);
	}
	void Start () {
        if(isBackToMainMenu)
            MoPubAds.showAd (MoPubAds._interstitialOnGpEndId);
		MoPubAds.showBanner ();

		Exitadd = false;
		// The Java objects are created only on Android, and only the Android branch in Update uses
		// exitClassObject.
		if (Application.platform == RuntimePlatform.Android)
		{
			exitClass = new AndroidJavaClass("com.unity.exitdialog.MainActivity");
			exitClassObject = exitClass.CallStatic <AndroidJavaObject>("instance");
			exitClassObject.Call ("CreateExitDialog");
		}
	}

	// Update is called once per frame
	void Update () {

		if(Input.GetKeyUp(KeyCode.Escape))
		{
			MoPubAds.showAd (MoPubAds._interstitialOnGpExitId);


			if(Application.platform == RuntimePlatform.Android)
			{
				dialogexit.SetActive (true);
				fb.SetActive(false);
				play.SetActive(false);
				moreapps.SetActive(false);
				// Every Escape press shows the in-scene dialog, but Exitadd flips each time, so
				// only every second press also calls ShowExitDialog.
				if(!Exitadd)
				{
					Exitadd = true;
				}
				else if(Exitadd)
				{
					Exitadd = false;
					exitClassObject.Call ("ShowExitDialog");
				}

			}
		}


		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray,out hit))
		{
			if(Input.GetMouseButtonDown(0))
			{
				Debug.Log(hit.collider.name);
				if(hit.collider.name == "play")
				{
                    isBackToMainMenu = true;
                    // The gray tint gives press feedback; the scene changes right after, so it is
                    // never reset.
                    hit.collider.gameObject.GetComponent<SpriteRenderer>().color = Color.gray;
					Application.LoadLevel(1);
				}
				// Matching by name or by the assigned reference lets either one identify the
				// button.
				if(hit.collider.name == "moreapps" || hit.collider.gameObject == moreapps)
				{
					hit.collider.gameObject.GetComponent<SpriteRenderer>().color = Color.gray;
					Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Developer");
				}
				if(hit.collider.name == "PrivacyPolicy" || hit.collider.gameObject == PrivacyPolicy)
				{
					Application.OpenURL ("http://privacy-policy.example/");
				}
				if(hit.collider.name == "feedback")
				{
					hit.collider.gameObject.GetComponent<SpriteRenderer>().color = Color.gray;
					AGameUtils.SendFeedbackMail();
				}
				if(hit.collider.name == "exit")
				{
					MoPubAds.showAd (MoPubAds._interstitialOnGpExitId);
					hit.collider.gameObject.GetComponent<SpriteRenderer>().color = Color.gray;
					// changecolor turns the sprite white again after 0.2 seconds, so the exit
					// button looks normal when no brings it back.
					StartCoroutine(changecolor(hit.collider.gameObject));
					dialogexit.SetActive (true);
					fb.SetActive(false);
					exit.SetActive(false);
					play.SetActive(false);
					moreapps.SetActive(false);
				}
				if(hit.collider.gameObject == yes )
				{
					Application.Quit();
				}
				// no turns back on the menu objects that the exit branch hid.
				if(hit.collider.gameObject == no)
				{
					Debug.Log("quit");
					dialogexit.SetActive (false);
					fb.SetActive(true);
					exit.SetActive(true);
					play.SetActive(true);
					moreapps.SetActive(true);
				}
				
			}
		}
	}
	
	IEnumerator changecolor(GameObject gob)
	{
		yield return new WaitForSeconds(0.2f);
		gob.GetComponent<SpriteRenderer>().color = Color.white;
	}
}
