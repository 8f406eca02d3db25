/*
 * Keeps the screen awake, tries to show an interstitial ad, and loads the main menu scene after a
 * 0.3-second delay.
 */
using UnityEngine;

public class Loader: MonoBehaviour
{


	void Start ()
	{

		Invoke ("loadMenuLevel", 0.3f);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (GameObject.Find ("GoogleMobileAds") != null) {
			GameObject.Find ("GoogleMobileAds").GetComponent<GoogleMobileAdsDemoScript> ().ShowInterstitial ();
		}
	}

	void loadMenuLevel ()
	{
		Application.LoadLevel ("Main GUI");
	}


	void Update ()
	{

		
	}
}
