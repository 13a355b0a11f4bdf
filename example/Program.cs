// The host's part, as Unity would do it: builds each scene's objects with the real classes of src/,
// presses what a player presses and plays frames through the engine stand-in.
using System;
using UnityEngine;
using UnityEngine.UI;

Engine.Reset();

// The splash scene.
new GameObject("Loading").AddComponent<Loading>();
while (Application.loadedLevelName != "mainmenu") Engine.Frame();
Console.WriteLine("Scene: " + Application.loadedLevelName);

// The career map: the player picks level 1.
new GameObject("LevelController").AddComponent<LevelController>().levelSecLevel1(1);
Engine.Frame();
Console.WriteLine("Scene: " + Application.loadedLevelName);

// Level1: the HUD, the player's car inside Cars, the end screen, the level's cars and traffic.
Text Hud(string name) => new GameObject(name).AddComponent<Text>();
GameObject Hidden(string name)
{
    GameObject go = new GameObject(name);
    go.SetActive(false);
    return go;
}

Hud("CurrentPoint_Text");
Hud("TotalPoint_Text");
Hud("TimeLeft_Text");
GameObject cars = new GameObject("Cars");
GameObject player = new GameObject("PlayerCar");
player.transform.SetParent(cars.transform);
RCC_CarControllerV3 car = player.AddComponent<RCC_CarControllerV3>();
Drift drift = player.AddComponent<Drift>();
drift.Cars = cars;
drift.gameover = Hidden("GameOver");
drift.RaceEndCars = Hidden("RaceEndCars");
drift.Camera = Hidden("EndCamera");
drift.driftCanvas = new GameObject("DriftCanvas");
drift.RCCcanvas = new GameObject("RCCCanvas");
drift.totalPointTextgameOver = Hud("GameOverTotal");
drift.totalMoneyText = Hud("DriftMoney");
drift.BestPointText = Hud("BestScore");
drift.CareerMoneyText = Hud("CareerMoney");
drift.CareerDriftMoney = Hud("CareerTotalMoney");

LevelController1 levelCars = new GameObject("LevelController1").AddComponent<LevelController1>();
levelCars.Level1Ford = Hidden("Level1Ford");
DriftArenaManager arena = new GameObject("DriftArenaManager").AddComponent<DriftArenaManager>();
arena.Level1Cars = Hidden("Level1Cars");
arena.Level7Cars = Hidden("Level7Cars");
arena.Level22Cars = Hidden("Level22Cars");

// The car drifts for 2 s of every 3 s, as its physics would report, until time is up.
for (int frame = 0; !drift.gameover.activeSelf; frame++)
{
    car.driftingNow = frame % 150 < 100;
    Engine.Frame();
}

Console.WriteLine(drift.totalPointText.text);
Console.WriteLine(drift.totalMoneyText.text);
Console.WriteLine("Career money: " + drift.CareerMoneyText.text);
Console.WriteLine(drift.CareerDriftMoney.text);
Console.WriteLine("Money: " + PlayerPrefs.GetInt("Money") + ", level: " + PlayerPrefs.GetInt("level") + ", DriftBestPoint: " + PlayerPrefs.GetInt("DriftBestPoint"));
Console.WriteLine("Level1Ford active: " + levelCars.Level1Ford.activeSelf + ", Level1Cars active: " + arena.Level1Cars.activeSelf);
