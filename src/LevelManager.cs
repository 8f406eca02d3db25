/*
 * Gates level buttons on saved progress: a level is playable once the level before it is marked
 * cleared, and Start marks index 0 so the first level is open.
 */
using UnityEngine;
using UnityEngine.UI;
using LinqTools;

public class LevelManager: MonoBehaviour
{
	public GameObject[] btnLevels;

	void Start ()
	{
		
		PlayerPrefs.SetInt ("isLevelCleared0", 1);

		init ();
	}


	public  void levelClicked (string levelButtonName)
	{
		string levelNumber = levelButtonName.Replace ("BtnLevel", string.Empty);
		int i = int.Parse (levelNumber);
		// Button BtnLevel3 yields 3; it checks isLevelCleared2 and loads city_tokyo3.
		i--;
		if (PlayerPrefs.GetInt ("isLevelCleared" + i) == 1) {
			Application.LoadLevel ("city_tokyo" + levelNumber);
		}

	}


	public void init ()
	{
		int i = 0;
		foreach (GameObject btnLevel in btnLevels) {
			if (PlayerPrefs.GetInt ("isLevelCleared" + i) == 1) {
				btnLevel.transform.FindChild ("LockIcon").GetComponent<Image> ().enabled = false;
			} else {
				btnLevel.transform.FindChild ("LockIcon").GetComponent<Image> ().enabled = true;
			}
			i++;
		}
	}
}
