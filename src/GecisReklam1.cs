/*
 * Keeps one Google Mobile Ads interstitial loaded and shows it automatically at startup as well as
 * on request. Start initializes the SDK and calls YeniReklamAl, which replaces any previous ad
 * with a newly requested one. YeniReklamAl also hooks itself to OnAdClosed, so each closed ad is
 * reloaded. Start then begins the display coroutine.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System;
using GoogleMobileAds.Api;
public class GecisReklam1 : MonoBehaviour
{
	InterstitialAd reklamObjesi;
	// Use this for initialization
	void Start ()
	{
		MobileAds.Initialize ("ca-app-pub-0000000000000000/0000000000");
		YeniReklamAl (null, null);
		// This runs right after YeniReklamAl, so reklamObjesi is already non-null when
		// ReklamiGoster first checks IsLoaded. The first ad is shown as soon as it finishes
		// loading.
		StartCoroutine (ReklamiGoster ());
	}

	public void InterstitialReklam()
	{
		StartCoroutine (ReklamiGoster ());
	}
	IEnumerator ReklamiGoster()
	{
		while (!reklamObjesi.IsLoaded())
		{
			yield return null;
		}
		reklamObjesi.Show ();
		Debug.Log ("çalıştı");
	}
	   
	public void YeniReklamAl(object sender , EventArgs args)
	{
		
		if (reklamObjesi != null) 
		{
			reklamObjesi.Destroy ();
		}
		reklamObjesi = new InterstitialAd ("ca-app-pub-0000000000000000/0000000000");
		reklamObjesi.OnAdClosed += new EventHandler<EventArgs> (YeniReklamAl);
		AdRequest request = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd (request);
	}
}
