using GoogleMobileAds.Api;

using UnityEngine;

public class Racing : MonoBehaviour
{
    

    RCC_Settings RCCSettings { get { return RCC_Settings.Instance; } }

    // Start is called before the first frame update
    void Start()
    {
        // Sets the shared RCC settings to Simulator behaviour whenever this object starts.
        RCCSettings.behaviorType = RCC_Settings.BehaviorType.Simulator;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
