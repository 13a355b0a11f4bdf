using System.Collections;
using UnityEngine;
using GoogleMobileAds.Api;

public class OdulluReklam1 : MonoBehaviour
{





	// Use this for initialization
	void Start()
	{
		// Start only loads the ad; it is shown only when OdulluReklamAc is called.
		RewardBasedVideoAd reklam = RewardBasedVideoAd.Instance;
		AdRequest request = new AdRequest.Builder().Build();
		reklam.LoadAd(request, "YOUR_REWARDED_AD_UNIT_ID");

		
	}
	public void OdulluReklamAc()
	{
		// A shown ad is used up, so each call asks for a new one.
		RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), "YOUR_REWARDED_AD_UNIT_ID");
		StartCoroutine(ReklamiGoster());
	}


	IEnumerator ReklamiGoster()
	{
		while (RewardBasedVideoAd.Instance.IsLoaded() == false)
		{
			yield return null;
		}
		// Money grows by 200 only once the ad reports the video watched.
		RewardBasedVideoAd.Instance.OnAdRewarded += OdulVer;
		RewardBasedVideoAd.Instance.Show();

		
			
			Debug.Log("çalıştı");

	}

	void OdulVer(object sender, Reward args)
	{
		RewardBasedVideoAd.Instance.OnAdRewarded -= OdulVer;
		PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 200);
	}



}
