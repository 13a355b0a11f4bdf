/*
 * Keeps one Google Mobile Ads interstitial loaded and shows it on request. Start initializes the
 * SDK and calls YeniReklamAl. That method destroys any previous ad, creates and requests a new
 * one, and subscribes itself to OnAdClosed, so each closed ad is replaced. InterstitialReklam
 * starts a coroutine that shows the ad once it has loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System;
using GoogleMobileAds.Api;
public class GecisReklam : MonoBehaviour
{
	InterstitialAd reklamObjesi;
	// Use this for initialization
	void Start ()
	{
		MobileAds.Initialize ("ca-app-pub-0000000000000000/0000000000");
		YeniReklamAl (null, null);
	}

	public void InterstitialReklam()
	{
		StartCoroutine (ReklamiGoster ());
	}
	IEnumerator ReklamiGoster()
	{
		// Polls once per frame with no timeout, so the coroutine keeps waiting while loading has
		// not succeeded.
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
