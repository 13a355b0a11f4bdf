/*
 * Tests for the splash and loading screens, the level-lock menu, the career map picks, the map
 * managers and the per-level car sets. Each test saves the PlayerPrefs it needs, adds the
 * component, runs frames and checks the loaded level, the saved keys and which fields are active.
 * Most setups hinge on the saved "level" integer or on marker keys that hold 1.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void SplashLoadsMainMenuOnTheNextFrame()
    {
        // The splash waits one frame, so the scene is only loaded on the second frame.
        Add<Loading>();
        Engine.Frame();
        Assert.Equal("", Application.loadedLevelName);
        Engine.Frame();
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void LoadingScreenFollowsTheProgressAndLoadsTheSceneAtTheBuildIndex()
    {
        // Build index 1 is Level3, with mainmenu at index 0.
        Engine.BuildScenes.AddRange(new[] { "mainmenu", "Level3" });
        LoadingScreen screen = Add<LoadingScreen>();
        screen.loadingScreenObj = Obj("loading", false);
        screen.slider = Add<Slider>();

        screen.LoadScreen(1);
        Assert.True(screen.loadingScreenObj.activeSelf);
        // After 0.04 s the slider reads 0.3 and nothing has loaded. After 0.08 s it reads 1 and
        // Level3 is loaded.
        Engine.Run(0.04);
        Assert.Equal(0.3f, screen.slider.value);
        Assert.Equal("", Application.loadedLevelName);
        Engine.Run(0.04);
        Assert.Equal(1f, screen.slider.value);
        Assert.Equal("Level3", Application.loadedLevelName);
    }

    [Fact]
    public void LevelSelectUnlocksButtonsUpToTheSavedLevelAndOpensOnlyThose()
    {
        PlayerPrefs.SetInt("level", 5);
        LevelLockSystem menu = Add<LevelLockSystem>();
        // The 49 buttons are named 0 to 48, so a button's name is its level number.
        menu.levelbuttonlari = Enumerable.Range(0, 49).Select(i => Add<Button>(i.ToString())).ToArray();
        Engine.Frame();
        // With 5 saved, buttons 0 to 5 are interactable and the rest are not.
        Assert.All(menu.levelbuttonlari, b => Assert.Equal(int.Parse(b.name) <= 5, b.interactable));

        // Level 6 is above the saved 5, so levelAc only logs "Level Açık Degil" and loads nothing.
        // Level 3 loads the scene "level".
        menu.levelAc(6);
        Engine.Frame();
        Assert.Contains("Level Açık Degil", log.ToString());
        Assert.Equal("", Application.loadedLevelName);

        menu.levelAc(3);
        Engine.Frame();
        Assert.Equal("level", Application.loadedLevelName);
    }

    [Fact]
    public void LevelOneOpensWithNoSavedLevel()
    {
        // The object is inactive and no level is saved, yet levelAc(1) still loads "level".
        Obj("menu", false).AddComponent<LevelLockSystem>().levelAc(1);
        Engine.Frame();
        Assert.Equal("level", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(1, "Level1", "DriftArena1", "DriftArena22")]
    [InlineData(2, "Level2", "DriftDesert2", "DriftDesert23")]
    [InlineData(3, "Level3", "DriftHighway3", "DriftHighway15")]
    [InlineData(4, "Level4", "DriftExtreme4", "DriftExtreme20")]
    [InlineData(5, "Level5", "Extreme5", "Extreme0")]
    [InlineData(6, "Level6", "DriftRihtim6", "DriftRihtim18")]
    [InlineData(7, "Level1", "DriftArena7", "DriftArena1")]
    [InlineData(8, "Level8", "DriftCity8", "DriftCity25")]
    [InlineData(9, "Level5", "Extreme9", "Extreme24")]
    [InlineData(10, "Level2", "DriftDesert10", "DriftDesert2")]
    [InlineData(11, "Level4", "DriftExtreme11", "DriftExtreme4")]
    [InlineData(12, "Level6", "DriftRihtim12", "DriftRihtim6")]
    [InlineData(13, "Level8", "DriftCity13", "DriftCity8")]
    [InlineData(14, "Level5", "Extreme14", "Extreme5")]
    [InlineData(15, "Level3", "DriftHighway15", "DriftHighway3")]
    [InlineData(16, "Level2", "DriftDesert16", "DriftDesert10")]
    [InlineData(17, "Level8", "DriftCity17", "DriftCity13")]
    [InlineData(18, "Level6", "DriftRihtim18", "DriftRihtim12")]
    [InlineData(19, "Level5", "Extreme19", "Extreme14")]
    [InlineData(20, "Level4", "DriftExtreme20", "DriftExtreme11")]
    [InlineData(21, "Level2", "DriftDesert21", "DriftDesert16")]
    [InlineData(22, "Level1", "DriftArena22", "DriftArena7")]
    [InlineData(23, "Level2", "DriftDesert23", "DriftDesert21")]
    [InlineData(24, "Level5", "Extreme24", "Extreme19")]
    [InlineData(25, "Level8", "DriftCity25", "DriftCity17")]
    public void CareerMapPickSavesTheLevelLoadsItsMapAndKeepsOneMarker(int level, string scene, string marker, string otherMarker)
    {
        // The other marker is saved first. The pick must delete it while saving its own marker as
        // 1.
        PlayerPrefs.SetInt(otherMarker, 1);
        LevelController controller = Add<LevelController>();
        // Picks map to scenes with repeats, for example both 7 and 22 load Level1.
        typeof(LevelController).GetMethod("levelSecLevel" + level).Invoke(controller, new object[] { level });
        Engine.Frame();
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal(level, PlayerPrefs.GetInt("level"));
        Assert.Equal(1, PlayerPrefs.GetInt(marker));
        Assert.False(PlayerPrefs.HasKey(otherMarker));
    }

    [Fact]
    public void CareerMapPickNeverLowersTheSavedLevel()
    {
        PlayerPrefs.SetInt("level", 10);
        // Picking level 2 with 10 saved keeps 10, so the saved level only rises.
        Add<LevelController>().levelSecLevel2(2);
        Assert.Equal(10, PlayerPrefs.GetInt("level"));
    }

    [Fact]
    public void MapManagersShowExactlyTheGroupsWhoseKeyHoldsOne()
    {
        foreach (string key in new[] { "DriftArena7", "DriftCity13", "DriftDesert21", "DriftExtreme20", "DriftHighway15", "DriftRihtim6", "Extreme0", "DriftLiman1", "CheckpointOn" })
        {
            PlayerPrefs.SetInt(key, 1);
        }
        // DriftArena22 holds 2 rather than 1, so it shows nothing. Level7Cars shows because
        // DriftArena7 holds 1.
        PlayerPrefs.SetInt("DriftArena22", 2);
        // Every manager's fields start active, so the first frame must hide each group whose key
        // does not hold 1.
        Component[] managers =
        {
            Filled<DriftArenaManager>(true), Filled<DriftCithManager>(true), Filled<DriftDesertManager>(true),
            Filled<DriftExtremeManager>(true), Filled<DriftHighwayManager>(true), Filled<DriftRihtimManager>(true),
            Filled<ExtremeManager>(true), Filled<DriftModeManager>(true), Filled<CityManager>(true),
        };
        Engine.Frame();
        Assert.Equal(new[] { "Level7Cars", "Level13Cars", "Level21Cars", "Level20Cars", "Level15Cars", "Level6Cars", "ExtremeCars", "DriftLiman", "Checkpoint" }, Shown(managers));
    }

    [Fact]
    public void LevelCarSetTurnsOnTheCarsOfTheSavedLevelOnly()
    {
        // Each level from 0 to 49 runs in a fresh engine. The expected fields are named Level, the
        // number and then a capital letter, so Level1 does not match Level12Cars. Only levels 1 to
        // 48 have any fields.
        for (int level = 0; level <= 49; level++)
        {
            Engine.Reset();
            PlayerPrefs.SetInt("level", level);
            LevelController1 controller = Filled<LevelController1>();
            Engine.Frame();
            string[] cars = typeof(LevelController1).GetFields().Select(f => f.Name).Where(n => Regex.IsMatch(n, "^Level" + level + "[A-Z]")).ToArray();
            Assert.Equal(cars, Shown(controller));
            Assert.Equal(level >= 1 && level <= 48, cars.Length > 0);
        }
    }
}
