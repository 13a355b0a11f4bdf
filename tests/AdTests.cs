/*
 * Checks when the game's ad scripts show interstitials and rewarded videos, by counting the "ad
 * shown" lines that the ads plugin classes log for each ad unit. Each script is added and played
 * one frame, so anything it shows at Start is counted. Then its public show method is called
 * directly, and shows and the stored Money are compared.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class AdTests : SceneTest
{
    /// <summary>
    /// Counts, in the text logged so far, every show of the given ad unit. The unit strings contain
    /// no regex special characters, so they match literally.
    /// </summary>
    int Shown(string adUnit)
    {
        return Regex.Matches(log.ToString(), "ad shown: " + adUnit).Count;
    }

    [Fact]
    public void InterstitialsShowOnDemandAndReloadAfterClosing()
    {
        Add<GecisReklam1>();
        Engine.Frame();
        Assert.Equal(1, Shown("ca-app-pub-0000000000000000/0000000000"));

        // GecisReklam uses the same ad unit as GecisReklam1 but shows nothing at Start, so the
        // count stays at 1.
        GecisReklam reklam = Add<GecisReklam>();
        Engine.Frame();
        Assert.Equal(1, Shown("ca-app-pub-0000000000000000/0000000000"));
        // A shown interstitial is used up, so the second call can only show if the ad was loaded
        // again after closing. Together the calls raise the count from 1 to 3.
        reklam.InterstitialReklam();
        reklam.InterstitialReklam();
        Assert.Equal(3, Shown("ca-app-pub-0000000000000000/0000000000"));
    }

    [Fact]
    public void RewardedVideosShowAtStartOrOnDemand()
    {
        Add<TriggerVideoAds>();
        Engine.Frame();
        Assert.Equal(1, Shown("YOUR_TRIGGER_REWARDED_AD_UNIT_ID"));

        OdulluReklam reklam = Add<OdulluReklam>();
        Engine.Frame();
        Assert.Equal(1, Shown("YOUR_REWARDED_AD_UNIT_ID"));
        reklam.OdulluReklamAc();
        Engine.Frame();
        Assert.Equal(2, Shown("YOUR_REWARDED_AD_UNIT_ID"));

        // OdulluReklam1 shows nothing at Start: the count stays at 2 and Money stays at 50. Its
        // two calls then show twice and add 400 in all, giving 450.
        PlayerPrefs.SetInt("Money", 50);
        OdulluReklam1 odul = Add<OdulluReklam1>();
        Engine.Frame();
        Assert.Equal(2, Shown("YOUR_REWARDED_AD_UNIT_ID"));
        Assert.Equal(50, PlayerPrefs.GetInt("Money"));
        odul.OdulluReklamAc();
        odul.OdulluReklamAc();
        Assert.Equal(450, PlayerPrefs.GetInt("Money"));
        Assert.Equal(4, Shown("YOUR_REWARDED_AD_UNIT_ID"));
    }
}
