/*
 * Ends a run as failed when a collider enters this trigger: the end cars, end camera and end panel
 * reading "FAILED" replace the driving objects and canvases, and then the rewarded video ad
 * requested in Start is shown once it has loaded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ExtremeTrigger : MonoBehaviour {

    public GameObject endoftime,driftcanvas,rccpausecanvas,endcars,endcamera,cars,cars1,cars2,cars3,cars4,cars5;
    public Text failedtext;
    void Start()
    {
        GoogleMobileAds.Api.RewardBasedVideoAd rewardBasedVideo = GoogleMobileAds.Api.RewardBasedVideoAd.Instance;
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, "YOUR_EXTREME_AD_UNIT_ID");
    }


	IEnumerator Restart() {

        yield return new WaitForSeconds(0f);
        
        endcars.SetActive(true);
        endcamera.SetActive(true);
        cars.SetActive(false);
        cars1.SetActive(false);
        cars2.SetActive(false);
        endoftime.SetActive(true);
        rccpausecanvas.SetActive(false);
        driftcanvas.SetActive(false);
        failedtext.text = "FAILED";
        StartCoroutine(ReklamiGoster());

    }
    
	/// <summary>
	/// Each entry starts a separate Restart, so the switch and the ad display happen again.
	/// </summary>
	void OnTriggerEnter(Collider col) {

        StartCoroutine(Restart());
    }
    /// <summary>
    /// Checks every frame until the ad has loaded, then shows it.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        while (!GoogleMobileAds.Api.RewardBasedVideoAd.Instance.IsLoaded()) yield return null;
        GoogleMobileAds.Api.RewardBasedVideoAd.Instance.Show();
        Debug.Log("çalıştı");
    }
}
