/*
 * Handles menu navigation with a stack of panels: each open method hides the top panel, pushes a
 * new one and shows it, while back pops the top and reshows the one beneath.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class GUIManager: MonoBehaviour
{
	public GameObject[] panels;

	public Text[] lblCoins;

	/// <summary>
	/// Start seeds this with panels[0]; Peek and Pop throw on an empty stack.
	/// </summary>
	private Stack<GameObject> navPanel = new Stack<GameObject>();

	public void moreGamesButton ()
	{

		Application.OpenURL ("http://");

	}

	void Start ()
	{
		navPanel.Push (panels [0]);

		updateCoinsLabel ();
	}

	public void updateCoinsLabel ()
	{
		// Gives 0 when no total has been saved yet.
		int coins = PlayerPrefs.GetInt ("totalCoins");
		foreach (Text lblCoin in lblCoins) {
			lblCoin.text = coins.ToString ();
		}
	}

	void OnEnable ()
	{
	}
	
	public void btnBack ()
	{
		// Needs two or more panels stacked so one remains to show.
		navPanel.Pop ().SetActive (false);
		showCurrentPanel ();

	}

	public void hideCurrentPanel ()
	{

		navPanel.Peek ().SetActive (false);

	}

	public void showCurrentPanel ()
	{
		navPanel.Peek ().SetActive (true);
	}



	public void openCarSelectScreen ()
	{

		hideCurrentPanel ();
		navPanel.Push (panels [1]);
		showCurrentPanel ();


	}


	public void openCarSelect ()
	{	
		hideCurrentPanel ();
		navPanel.Push (panels [1]);
		showCurrentPanel ();


	}


	public void openLevelSelect ()
	{
		hideCurrentPanel ();
		navPanel.Push (panels [2]);
		showCurrentPanel ();	
		// The ad shows only when a scene object has that name.
		if (GameObject.Find ("GoogleMobileAds") != null) {
			GameObject.Find ("GoogleMobileAds").GetComponent<GoogleMobileAdsDemoScript> ().ShowInterstitial ();
		}
	}

	public void openInAppPanel ()
	{

		hideCurrentPanel ();
		navPanel.Push (panels [2]);
		showCurrentPanel ();	
	}

	public void openLevelDetails ()
	{

		hideCurrentPanel ();
		navPanel.Push (panels [3]);
		showCurrentPanel ();	

	}


}
