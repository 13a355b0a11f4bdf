using System.Collections;
using UnityEngine;
using GoogleMobileAds.Api;


public class OdulluReklam : MonoBehaviour
{





	// Use this for initialization
	void Start()
	{


		RewardBasedVideoAd reklam = RewardBasedVideoAd.Instance;
		AdRequest request = new AdRequest.Builder().Build();
		reklam.LoadAd(request, "YOUR_REWARDED_AD_UNIT_ID");


	
		// Start also shows the ad as soon as it has loaded.
		StartCoroutine(ReklamiGoster());

	}
	public void OdulluReklamAc()
    {
		// The ad shown at Start is used up, so each call asks for a new one.
		RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), "YOUR_REWARDED_AD_UNIT_ID");
		StartCoroutine(ReklamiGoster());
		
	}


	IEnumerator ReklamiGoster()
	{
		// Polls once per frame until the ad is ready, with no timeout.
		while (RewardBasedVideoAd.Instance.IsLoaded() == false)
		{
			yield return null;
		}
		RewardBasedVideoAd.Instance.Show();

		
		
			Debug.Log("çalıştı");

	}



}
