// Stand-ins for the ad plugin's script, which shows no ad, and for LinqTools, of which the scripts
// call nothing.
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript: MonoBehaviour
{
	public void ShowInterstitial ()
	{
		Console.WriteLine ("Interstitial ad");
	}
}

namespace LinqTools
{
}
