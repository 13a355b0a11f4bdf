/*
 * Tests for race handling, the lap timer, the extreme countdown and fail trigger, the half-way
 * trigger, coin pickup and the end-of-run menu. Each test advances the engine by frames or seconds
 * and then reads the UI text, Time.timeScale, PlayerPrefs Money, the loaded level and the active
 * fields. The lap counters are static, so the timer test resets them before it starts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : SceneTest
{
    [Fact]
    public void RacingSetsSimulatorHandling()
    {
        Add<Racing>();
        Engine.Frame();
        Assert.Equal(RCC_Settings.BehaviorType.Simulator, RCC_Settings.Instance.behaviorType);
    }

    [Fact]
    public void LapTimerCountsTenthsSecondsAndMinutesAfterSixty()
    {
        // The counters are static and keep their values between tests unless they are reset here.
        LapTimeManager.MinuteCount = LapTimeManager.SecondCount = 0;
        LapTimeManager.MilliCount = 0;
        LapTimeManager timer = Add<LapTimeManager>();
        timer.MinuteBox = Add<Text>().gameObject;
        timer.SecondBox = Add<Text>().gameObject;
        timer.MilliBox = Add<Text>().gameObject;
        // After 0.5 s the tenths read 5 with 00 seconds. By 2.05 s the seconds read "02.".
        Engine.Run(0.5);
        Assert.Equal("00:", timer.MinuteBox.GetComponent<Text>().text);
        Assert.Equal("00.", timer.SecondBox.GetComponent<Text>().text);
        Assert.Equal("5", timer.MilliBox.GetComponent<Text>().text);
        Engine.Run(1.55);
        Assert.Equal("02.", timer.SecondBox.GetComponent<Text>().text);

        // Starting from 59 seconds, 1.1 s later the minute reads "01:" and the seconds wrap to
        // "00.".
        LapTimeManager.SecondCount = 59;
        Engine.Run(1.1);
        Assert.Equal("01:", timer.MinuteBox.GetComponent<Text>().text);
        Assert.Equal("00.", timer.SecondBox.GetComponent<Text>().text);
    }

    [Fact]
    public void ExtremeCountdownFallsEachSecondThenShowsGameOver()
    {
        timeleft countdown = Filled<timeleft>(true);
        countdown.GameOverCanvas.SetActive(false);
        countdown.Car.SetActive(false);
        countdown.countdownText = Add<Text>();
        // Counting down from 3, the text reads "TIME LEFT: 2" after 1.1 s while game over stays
        // hidden.
        countdown.timeLeft = 3;
        Engine.Run(1.1);
        Assert.Equal("TIME LEFT: 2", countdown.countdownText.text);
        Assert.False(countdown.GameOverCanvas.activeSelf);
        // Even with timeScale at 0.5, the countdown reaches 0 within 5 s. Game over then sets
        // timeScale back to 1 and shows the canvas, the car and the camera.
        Time.timeScale = 0.5f;
        Engine.Run(5);
        Assert.Equal(0, countdown.timeLeft);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(new[] { "GameOverCanvas", "Car", "CarCamera" }, Shown(countdown));

        // Restart loads Extreme, and Confirm loads mainmenu, each on the following frame.
        countdown.Restart();
        Engine.Frame();
        Assert.Equal("Extreme", Application.loadedLevelName);
        countdown.Confirm();
        Engine.Frame();
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void ExtremeFailShowsTheEndScreenAndTheAd()
    {
        ExtremeTrigger trigger = Filled<ExtremeTrigger>(true);
        trigger.endcars.SetActive(false);
        trigger.endcamera.SetActive(false);
        trigger.endoftime.SetActive(false);
        trigger.failedtext = Add<Text>();
        Engine.Frame();
        // An untagged collider is enough to fail the run, set "FAILED" and show the end objects.
        trigger.gameObject.SendMessage("OnTriggerEnter", Add<Collider>());
        Engine.Frame();
        Assert.Equal("FAILED", trigger.failedtext.text);
        Assert.Equal(new[] { "endoftime", "endcars", "endcamera", "cars3", "cars4", "cars5" }, Shown(trigger));
        Assert.Contains("Rewarded ad shown: YOUR_EXTREME_AD_UNIT_ID", log.ToString());
    }

    [Fact]
    public void HalfPointOpensTheWinTriggerForTheCar01TagOnly()
    {
        HalfPointTrigger half = Filled<HalfPointTrigger>();
        half.RaceAIHalfTrigger.SetActive(true);
        // An untagged collider leaves the half trigger as it was. Only the Car01 tag swaps it for
        // the win trigger.
        half.gameObject.SendMessage("OnTriggerEnter", Add<Collider>());
        Assert.Equal(new[] { "RaceAIHalfTrigger" }, Shown(half));
        Collider car = Add<Collider>();
        car.gameObject.tag = "Car01";
        half.gameObject.SendMessage("OnTriggerEnter", car);
        Assert.Equal(new[] { "RaceAIWinTrigger" }, Shown(half));
    }

    [Fact]
    public void CoinsAddTwentyFiveEachAndOtherCollidersNothing()
    {
        PlayerPrefs.SetInt("Money", 100);
        collectMoney collector = Filled<collectMoney>();
        collector.moneytext = Add<Text>();
        // The first frame shows the canvas and sets timeScale back from 0.5 to 1.
        Time.timeScale = 0.5f;
        Engine.Frame();
        Assert.True(collector.canvas.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        // A collider without the coin tag leaves Money at 100 and leaves the text unset.
        Collider wall = Add<Collider>();
        collector.gameObject.SendMessage("OnTriggerEnter", wall);
        Assert.Equal(100, PlayerPrefs.GetInt("Money"));
        Assert.Null(collector.moneytext.text);
        foreach (Collider coin in new[] { Add<Collider>(), Add<Collider>() })
        {
            coin.gameObject.tag = "coin";
            collector.gameObject.SendMessage("OnTriggerEnter", coin);
        }
        // Two coins at 25 each turn 100 into 150 and show "+50". The coins are destroyed, and the
        // wall is kept.
        Engine.Frame();
        Assert.Equal(150, PlayerPrefs.GetInt("Money"));
        Assert.Equal("+50", collector.moneytext.text);
        Assert.Null(GameObject.FindGameObjectWithTag("coin"));
        Assert.True(wall.gameObject);
    }

    [Fact]
    public void EndOfRunMenuShowsLoadingAndLoadsTheMenuOrTheOpenScene()
    {
        Engine.Reset("Level4");
        loadcontinue menu = Filled<loadcontinue>(true);
        menu.loadigcanvas.SetActive(false);
        Time.timeScale = 0.000001f;
        // Restart undoes the near-zero timeScale and shows loadigcanvas. The open Level4 reloads
        // 0.1 s later and destroys the menu's object.
        menu.Restart();
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(new[] { "loadigcanvas" }, Shown(menu));
        Engine.Run(0.1);
        Assert.False(menu.gameObject);
        Assert.Equal("Level4", Application.loadedLevelName);

        menu.MainMenu();
        Engine.Run(0.1);
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }
}
