// The start: it plays the Unity engine's part, opening the splash scene, then the menu, and sends
// each line of input to the menu as a button press.
using System;
using UnityEngine;
using UnityEngine.UI;

// Loads integer player prefs from key=value arguments, starts the loader and lets 0.3 seconds of
// stub time pass so its delayed calls run, and goes on only if the menu level is loaded. It then
// builds the menu panels, a coin label and five level buttons with lock icons, starts the managers
// and prints the coins and locked levels. After that, each input line's first word is sent as a
// method name to the menu's components, with the second word as an optional argument, and the
// active panels are printed.
foreach (string argument in args) {
	string[] pair = argument.Split ('=');
	// An argument without '=' or with a non-integer value throws here, outside any try, and ends
	// the program.
	PlayerPrefs.SetInt (pair [0], int.Parse (pair [1]));
}

new GameObject ("GoogleMobileAds").AddComponent<GoogleMobileAdsDemoScript> ();
GameObject splash = new GameObject ("Loader");
splash.AddComponent<Loader> ();
splash.SendMessage ("Start");
Console.WriteLine ("Sleep timeout: " + Screen.sleepTimeout);
MonoBehaviour.PassTime (0.3f);
if (Application.loadedLevelName != "Main GUI") {
	return;
}

GameObject menu = new GameObject ("Menu");
GUIManager guiManager = menu.AddComponent<GUIManager> ();
LevelManager levelManager = menu.AddComponent<LevelManager> ();
guiManager.panels = Array.ConvertAll (new[] { "MainPanel", "CarSelectPanel", "LevelSelectPanel", "LevelDetailsPanel" }, name => new GameObject (name));
// Starting at 1 leaves only MainPanel active.
for (int i = 1; i < 4; i++) {
	guiManager.panels [i].SetActive (false);
}
guiManager.lblCoins = new Text[] { new GameObject ("LblCoins").AddComponent<Text> () };
levelManager.btnLevels = new GameObject[5];
for (int i = 0; i < 5; i++) {
	levelManager.btnLevels [i] = new GameObject ("BtnLevel" + (i + 1));
	GameObject lockIcon = new GameObject ("LockIcon");
	lockIcon.AddComponent<Image> ();
	lockIcon.transform.SetParent (levelManager.btnLevels [i].transform);
}
menu.SendMessage ("Start");
string locked = "";
foreach (GameObject btnLevel in levelManager.btnLevels) {
	if (btnLevel.transform.FindChild ("LockIcon").GetComponent<Image> ().enabled) {
		locked += " " + btnLevel.name;
	}
}
Console.WriteLine ("Coins: " + guiManager.lblCoins [0].text + ", locked:" + locked);

string line;
while ((line = Console.ReadLine ()) != null) {
	try {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		// The argument, if given, is passed as a string, so a method with other parameters throws
		// and only the message is printed.
		menu.SendMessage (words [0], words.Length > 1 ? words [1] : null);
	} catch (Exception e) {
		Console.WriteLine (e.Message);
	}
	string shown = "";
	foreach (GameObject panel in guiManager.panels) {
		if (panel.activeSelf) {
			shown += " " + panel.name;
		}
	}
	Console.WriteLine ("Panel:" + shown);
}
