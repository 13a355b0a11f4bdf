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
		
		StartCoroutine(ReklamiGoster());
	}


	IEnumerator ReklamiGoster()
	{
		while (RewardBasedVideoAd.Instance.IsLoaded() == false)
		{
			yield return null;
		}
		// Money grows by 200 once the ad has loaded, before Show is called.
		PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 200);
		RewardBasedVideoAd.Instance.Show();

		
			
			Debug.Log("çalıştı");

	}



}
