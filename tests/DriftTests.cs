/*
 * Plays Drift through whole timed runs in several scenes, then checks points, HUD texts, the end
 * screen, stored money, level and best score. Build prepares each scene. The car's driftingNow is
 * switched by hand, as its physics would report, and points reach totalDriftPoint only once a
 * drift ends.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DriftTests : SceneTest
{
    Drift drift;
    RCC_CarControllerV3 car;

    /// <summary>
    /// Builds a drift scene: the player's car beside Cars, the HUD texts and the end screen. The car
    /// stays active after the run, so each later physics step reaches Drift.
    /// </summary>
    void Build(string scene)
    {
        Engine.Reset(scene);
        // The career level starts at 1; the Level1 run expects it raised to 2.
        PlayerPrefs.SetInt("level", 1);
        foreach (string hud in new[] { "CurrentPoint_Text", "TotalPoint_Text", "TimeLeft_Text" })
        {
            Add<Text>(hud);
        }
        GameObject cars = Obj("Cars");
        GameObject player = Obj("Player");
        car = player.AddComponent<RCC_CarControllerV3>();
        drift = player.AddComponent<Drift>();
        drift.Cars = cars;
        foreach (string end in new[] { "gameover", "RaceEndCars", "Camera" })
        {
            // The three end-screen fields are set by reflection, by their public names, with
            // objects made with false. The Level1 run expects all three active once time is up.
            typeof(Drift).GetField(end).SetValue(drift, Obj(end, false));
        }
        drift.driftCanvas = Obj("driftCanvas");
        drift.RCCcanvas = Obj("RCCcanvas");
        drift.totalPointTextgameOver = Add<Text>();
        drift.totalMoneyText = Add<Text>();
        drift.BestPointText = Add<Text>();
        drift.CareerMoneyText = Add<Text>();
        drift.CareerDriftMoney = Add<Text>();
    }

    /// <summary>
    /// The closing frame with driftingNow false ends the drift, so its points are banked before the
    /// caller reads the total.
    /// </summary>
    void DriftFor(double seconds)
    {
        car.driftingNow = true;
        Engine.Run(seconds);
        car.driftingNow = false;
        Engine.Frame();
    }

    [Fact]
    public void CareerDriftRunScoresBanksAndPaysTheLevelReward()
    {
        Build("Level1");
        car.driftingNow = true;
        Engine.Run(1);
        Assert.True(drift.currentDriftPoint > 0);
        Assert.True(drift.currentPointText.gameObject.activeSelf);
        // While drifting, the running score shows as a plus sign and a positive number. The total
        // text stays at 0 until the drift ends.
        Assert.Matches(@"^\+[1-9]\d*$", drift.currentPointText.text);
        Assert.Equal("TOTAL SCORE: 0", drift.totalPointText.text);
        Engine.Run(3);
        car.driftingNow = false;
        Engine.Frame();
        int total = drift.totalDriftPoint;
        // Four seconds of drifting give at least 300 points, which the reward checks below rely
        // on.
        Assert.True(total >= 300);
        Assert.Equal(0, drift.currentDriftPoint);
        Assert.Equal("TOTAL SCORE: " + total, drift.totalPointText.text);
        Assert.Equal(RCC_Settings.BehaviorType.Drift, RCC_Settings.Instance.behaviorType);

        // So far 1 + 3 + 0.02 + 75.38 = 79.4 s have passed of the 90 s that scoring.time starts
        // at, leaving about 10.6 s, shown as 11 and not yet red. One second later it is red, and
        // 10 more end the run.
        Engine.Run(75.38);
        Assert.Equal("TIME LEFT: 11", drift.timeLeftText.text);
        Assert.NotEqual(Color.red, drift.timeLeftText.color);
        Engine.Run(1);
        Assert.Equal(Color.red, drift.timeLeftText.color);
        Engine.Run(10);

        // Money is the stage reward of 500 plus a tenth of the points, by integer division: 305
        // points would give 30, for 530.
        Assert.Equal(500 + total / 10, PlayerPrefs.GetInt("Money"));
        Assert.Equal("DRIFT MONEY: " + total / 10, drift.totalMoneyText.text);
        Assert.Equal("500", drift.CareerMoneyText.text);
        Assert.Equal("TOTAL MONEY: " + (500 + total / 10), drift.CareerDriftMoney.text);
        Assert.Equal("TOTAL SCORE: " + total, drift.totalPointTextgameOver.text);
        Assert.Equal(2, PlayerPrefs.GetInt("level"));
        Assert.Equal(total, PlayerPrefs.GetInt("DriftBestPoint"));
        Assert.Equal("BEST SCORE: " + total, drift.BestPointText.text);
        Assert.True(drift.gameover.activeSelf && drift.RaceEndCars.activeSelf && drift.Camera.activeSelf);
        Assert.False(drift.Cars.activeSelf || drift.driftCanvas.activeSelf || drift.RCCcanvas.activeSelf);
        Assert.Contains("Rewarded ad shown: YOUR_DRIFT_AD_UNIT_ID", log.ToString());
    }

    [Fact]
    public void RunUnderTheCareerScoreGivesNoRewardAndKeepsABetterBestScore()
    {
        Build("Level1");
        // A stored best score above anything this run can reach must survive unchanged.
        PlayerPrefs.SetInt("DriftBestPoint", 100000);
        DriftFor(1);
        Engine.Run(90);
        int total = drift.totalDriftPoint;
        // A one-second drift scores between 1 and 299. It earns only its tenth as money, with no
        // stage reward: the career text is never set and the level stays at 1.
        Assert.InRange(total, 1, 299);
        Assert.Equal(total / 10, PlayerPrefs.GetInt("Money"));
        Assert.Null(drift.CareerMoneyText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("level"));
        Assert.Equal("BEST SCORE: 100000", drift.BestPointText.text);
        Assert.True(drift.gameover.activeSelf);
    }

    [Fact]
    public void TheLastCareerStagePaysOnceAndOpensTheNextLevel()
    {
        Build("Level8");
        PlayerPrefs.SetInt("level", 25);
        // Points are put straight into the total with no drifting. After 91 s the run is over, and
        // the pay is 100000 plus 4600 / 10 = 460, with the level raised from 25 to 26.
        drift.totalDriftPoint = 4600;
        Engine.Run(91);
        Assert.Equal(100000 + 460, PlayerPrefs.GetInt("Money"));
        Assert.Equal(26, PlayerPrefs.GetInt("level"));
    }

    [Fact]
    public void OutsideTheDriftScenesHandlingIsRacingAndNothingIsScored()
    {
        // Level5 is not a drift scene: handling becomes Racing, a second of drifting scores
        // nothing, and the timer stays at 90.
        Engine.Reset("Level5");
        RCC_CarControllerV3 racer = Add<RCC_CarControllerV3>("Player");
        Drift scoring = racer.gameObject.AddComponent<Drift>();
        racer.driftingNow = true;
        Engine.Run(1);
        Assert.Equal(RCC_Settings.BehaviorType.Racing, RCC_Settings.Instance.behaviorType);
        Assert.Equal(0, scoring.currentDriftPoint);
        Assert.Equal(90f, scoring.time);
    }

    [Fact]
    public void InTheDriftSceneACollisionDropsTheRunningDriftOnly()
    {
        Build("Drift");
        DriftFor(1);
        int banked = drift.totalDriftPoint;
        car.driftingNow = true;
        Engine.Run(1);
        Assert.True(drift.currentDriftPoint > 0);
        // The collision clears only the running drift. The points banked by the first drift are
        // unchanged after the car stops.
        car.gameObject.SendMessage("OnCollisionEnter", new Collision());
        Assert.Equal(0, drift.currentDriftPoint);
        car.driftingNow = false;
        Engine.Frame();
        Assert.Equal(banked, drift.totalDriftPoint);
    }
}
