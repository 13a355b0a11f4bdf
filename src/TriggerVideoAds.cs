/*
 * When the object starts, it requests a rewarded video and shows it as soon as it has loaded. The
 * coroutine checks IsLoaded once per frame until it is true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

public class TriggerVideoAds : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        RewardBasedVideoAd reklam = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        reklam.LoadAd(request, "YOUR_TRIGGER_REWARDED_AD_UNIT_ID");

        StartCoroutine(ReklamiGoster());
        
        // The coroutine yields before the ad is ready, so this log prints before the ad appears.
        Debug.Log("Çalıştı");
    }

    IEnumerator ReklamiGoster()
    {
        while (RewardBasedVideoAd.Instance.IsLoaded() == false)
        {
            yield return null;
        }
        RewardBasedVideoAd.Instance.Show();
    }

    
}
