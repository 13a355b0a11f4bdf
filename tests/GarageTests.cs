/*
 * Tests for the car garage, the effect and drift-map shops, the paint pickers, the garage door and
 * the pause menu. Each test builds its objects with the SceneTest helpers, advances the engine by
 * frames or seconds, calls the component's public methods, and then checks saved PlayerPrefs keys,
 * Time.timeScale, the loaded level name and which GameObject fields are active. Garage() and
 * PauseMenu() build the shared setups that their tests need before the first frame runs. Purchases
 * are checked in sequence because each one spends saved Money that the next purchase is measured
 * against.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : SceneTest
{
    /// <summary>
    /// The car garage: three cars as the selection's children, each with a gerekli object of five
    /// parts, priced 0, 500 and 800.
    /// </summary>
    characterSelection Garage()
    {
        carpurchase purchase = Add<carpurchase>();
        purchase.baslangicParasi = 600;
        purchase.carsMoney = new[] { 0, 500, 800 };
        purchase.carMoneyText = Add<Text>();
        purchase.userMoneyText = Add<Text>();
        purchase.yetersizParaText = Obj("yetersiz", false);
        // Filled with true gives each GameObject field, such as selectButton, buyButton and
        // Platform, an active object named after the field. The purchase and the selection then
        // point at each other both ways.
        characterSelection selection = purchase.CharacterSelection = Filled<characterSelection>(true);
        selection.CarPurchase = purchase;
        for (int i = 0; i < 3; i++)
        {
            // The cars are the selection's children in sibling order, so index n selects
            // GetChild(n). Each car's first child is its parts holder.
            GameObject parts = Obj("parts", true, Obj("Car" + i, true, selection.gameObject));
            parts.AddComponent<gerekli>();
            // Five parts are made so that child 4 exists for PartsOn to read.
            for (int p = 0; p < 5; p++) Obj("part", true, parts);
        }
        // The first frame runs the components' start-up before the test reads any state.
        Engine.Frame();
        return selection;
    }

    /// <summary>
    /// Reads whether the fifth part of the current car's parts holder is active. The tests treat
    /// this as the sign that the shown car is unlocked.
    /// </summary>
    static bool PartsOn(characterSelection selection)
    {
        return selection.transform.GetChild(selection.index).GetChild(0).GetChild(4).gameObject.activeSelf;
    }

    [Fact]
    public void CarGarageOwnsCarZeroAndBuysOnlyWithEnoughMoney()
    {
        characterSelection garage = Garage();
        carpurchase purchase = garage.CarPurchase;
        // With no saved money, the first frame saves the baslangicParasi of 600 as Money. Car 0,
        // priced 0, shows select and its parts rather than buy.
        Assert.Equal(600, PlayerPrefs.GetInt("Money"));
        Assert.True(garage.selectButton.activeSelf && PartsOn(garage));
        Assert.False(garage.buyButton.activeSelf);

        // Moving right from index 0 shows car 1, which is not owned and is priced 500. The buy
        // button and the "500" price show.
        garage.ToggleRight();
        Assert.True(garage.buyButton.activeSelf);
        Assert.False(garage.selectButton.activeSelf || PartsOn(garage));
        Assert.Equal("500", purchase.carMoneyText.text);
        // 600 − 500 leaves 100, which is saved and shown. Car1 is saved as 1, and the view
        // switches to the owned state at once.
        purchase.PurchaseButton(0);
        Assert.Equal(100, PlayerPrefs.GetInt("Money"));
        Assert.Equal("100", purchase.userMoneyText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Car1"));
        Assert.True(garage.selectButton.activeSelf && PartsOn(garage));

        // Car 2 costs 800, which is more than the 100 left. The purchase only shows
        // yetersizParaText and writes no Car2 key.
        garage.ToggleRight();
        purchase.PurchaseButton(0);
        Assert.True(purchase.yetersizParaText.activeSelf);
        Assert.Equal(100, PlayerPrefs.GetInt("Money"));
        Assert.False(PlayerPrefs.HasKey("Car2"));
        Assert.True(garage.buyButton.activeSelf);
    }

    [Fact]
    public void CarBrowsingWrapsBothWaysAndConfirmAndBackLeaveTheGarage()
    {
        characterSelection garage = Garage();
        // Moving left from index 0 wraps to 2, the last of three cars. Only the selected car's
        // object stays active.
        garage.ToggleLeft();
        Assert.Equal(2, garage.index);
        Assert.True(garage.transform.GetChild(2).gameObject.activeSelf);
        Assert.False(garage.transform.GetChild(0).gameObject.activeSelf);
        // Moving right from 2 wraps back to 0. The next left move returns to 2, so the confirm
        // saves 2.
        garage.ToggleRight();
        Assert.Equal(0, garage.index);
        garage.ToggleLeft();

        garage.ConfirmButton();
        Assert.Equal(2, PlayerPrefs.GetInt("CharacterSelected"));
        // Confirming saves the pick and hides Platform.
        Assert.False(garage.Platform.activeSelf);
        garage.BackButton();
        // After BackButton, exactly these fields are still active. The scene change waits for the
        // next frame.
        Assert.Equal(new[] { "buyButton", "carMoneyText", "MainCanvas", "MainCanvas2", "MainCamera", "MainCars" }, Shown(garage));
        Engine.Frame();
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void EffectPurchaseBuysWithEnoughMoneyAndShowsTheMessageWithout()
    {
        // A first run, with no saved money, owns effect 0.
        Add<EffectPurchase>().userMoneyText = Add<Text>();
        // This first EffectPurchase runs with no saved money. The saved Money is then overwritten
        // with 1000 for the purchases below.
        Engine.Frame();
        PlayerPrefs.SetInt("Money", 1000);
        EffectPurchase purchase = Add<EffectPurchase>();
        purchase.EffectsMoney = new[] { 0, 300, 800 };
        purchase.carMoneyText = Add<Text>();
        purchase.userMoneyText = Add<Text>();
        purchase.yetersizParaText = Obj("yetersiz", false);
        ChapterSelect selection = purchase.DriftSelection = Add<ChapterSelect>();
        selection.EffectPurchase = purchase;
        selection.selectButton = Obj("select", false);
        selection.buyButton = Obj("buy");
        Engine.Frame();
        // At index 0, checkPurchased finds Drift0 saved as 1, so select shows and buy hides.
        selection.checkPurchased();
        Assert.Equal(1, PlayerPrefs.GetInt("Drift0"));
        Assert.True(selection.selectButton.activeSelf);
        Assert.False(selection.buyButton.activeSelf);

        selection.index = 1;
        // Effect 1 costs 300, so 1000 − 300 leaves 700. Drift1 is saved, and the owned buttons
        // show.
        purchase.PurchaseButton(0);
        Assert.Equal(700, PlayerPrefs.GetInt("Money"));
        Assert.Equal("700", purchase.userMoneyText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Drift1"));
        Assert.True(selection.selectButton.activeSelf);
        Assert.False(selection.buyButton.activeSelf);

        selection.index = 2;
        // Effect 2 costs 800, which is more than 700. The message shows, Money stays 700, no
        // Drift2 key is written, and the price text reads "800".
        purchase.PurchaseButton(0);
        Assert.True(purchase.yetersizParaText.activeSelf);
        Assert.Equal(700, PlayerPrefs.GetInt("Money"));
        Assert.False(PlayerPrefs.HasKey("Drift2"));
        Assert.True(selection.buyButton.activeSelf);
        Assert.Equal("800", purchase.carMoneyText.text);
    }

    [Fact]
    public void DriftMapShopUnlocksBoughtMapsAndBuysOnlyWithEnoughMoney()
    {
        PlayerPrefs.SetInt("Money", 500);
        // Saved DriftMapk is shown by field Dk+2 and locked by Bk+2. Maps 1 and 4 therefore unlock
        // D3 and D6 and hide B3 and B6.
        PlayerPrefs.SetInt("DriftMap1", 1);
        PlayerPrefs.SetInt("DriftMap4", 1);
        PlayerPrefs.SetInt("DriftBestPoint", 4321);
        driftbuy shop = Filled<driftbuy>();
        // Filled without true leaves every field inactive. The lock fields B2 to B7 are switched
        // on so the first frame has to hide the owned ones.
        foreach (GameObject locked in new[] { shop.B2, shop.B3, shop.B4, shop.B5, shop.B6, shop.B7 }) locked.SetActive(true);
        shop.bestPoint = Add<Text>();
        Engine.Frame();
        Assert.Equal(new[] { "D3", "D6", "B2", "B4", "B5", "B7" }, Shown(shop));
        Assert.Equal("BEST SCORE: 4321", shop.bestPoint.text);

        // The argument is the price. 500 − 300 leaves 200, and DriftMap5 is saved, which shows D7
        // and hides B7.
        shop.PurchaseButtonDriftArena(300);
        Assert.Equal(200, PlayerPrefs.GetInt("Money"));
        Assert.Equal(1, PlayerPrefs.GetInt("DriftMap5"));
        // A price of 300 is more than the 200 left, so nothing is spent or saved and
        // yetersizParaText shows.
        shop.PurchaseButtonDExtreme(300);
        Assert.Equal(200, PlayerPrefs.GetInt("Money"));
        Assert.False(PlayerPrefs.HasKey("DriftMap3"));
        Assert.Equal(new[] { "D3", "D6", "D7", "B2", "B4", "B5", "yetersizParaText" }, Shown(shop));
    }

    [Theory]
    [InlineData("PurchaseButtonDriftplus", "DriftMap0", "D2")]
    [InlineData("PurchaseButtonHighwaysunny", "DriftMap1", "D3")]
    [InlineData("PurchaseButtonDriftLiman", "DriftMap2", "D4")]
    [InlineData("PurchaseButtonDExtreme", "DriftMap3", "D5")]
    [InlineData("PurchaseButtonDriftCity", "DriftMap4", "D6")]
    [InlineData("PurchaseButtonDriftArena", "DriftMap5", "D7")]
    public void EachDriftMapPurchaseSavesAndUnlocksItsOwnMap(string button, string key, string map)
    {
        // Spending the whole 500 leaves 0, so a price equal to the money is enough to buy.
        PlayerPrefs.SetInt("Money", 500);
        driftbuy shop = Filled<driftbuy>(true);
        // Reflection calls the purchase method named in the row, passing 500 as the price.
        typeof(driftbuy).GetMethod(button).Invoke(shop, new object[] { 500 });
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        // The bought map Dn shows, and its lock Bn with the same number is hidden.
        Assert.DoesNotContain("B" + map.Substring(1), Shown(shop));
        Assert.Contains(map, Shown(shop));
    }

    [Fact]
    public void PaintPickersShowOnlyTheirOwnCarsObjects()
    {
        GarageControl garage = Filled<GarageControl>();
        string[] cars = { "Golf", "Ford", "Volvo", "Bentley", "Dodge", "Audi", "Porsche", "Ferrari", "Bmw" };
        for (int i = 0; i < cars.Length; i++)
        {
            int n = i + 1;
            // Each car's picker field is named from the car's name, except Bmw, whose picker is
            // BMWicinColorsel.
            string picker = (cars[i] == "Bmw" ? "BMW" : cars[i]) + "icinColorsel";
            // PaintOn shows the car's picker, its BG, R, G and B objects numbered by 1-based
            // position, and its Off button. No other field is active.
            typeof(GarageControl).GetMethod("PaintOn" + cars[i]).Invoke(garage, null);
            Assert.Equal(new[] { picker, "BG" + n, "R" + n, "G" + n, "B" + n, cars[i] + "Off" }, Shown(garage));
            // PaintOff hides all of these and shows only the car's On button.
            typeof(GarageControl).GetMethod("PaintOff" + cars[i]).Invoke(garage, null);
            Assert.Equal(new[] { cars[i] + "On" }, Shown(garage));
            // That On button is hidden so that the next car's checks start with no active fields.
            GameObject.Find(cars[i] + "On").SetActive(false);
        }
    }

    [Fact]
    public void GarageDoorOpensAndTheEntryLoadsTheCarMenuThreeSecondsLater()
    {
        GarageDis door = Filled<GarageDis>(true);
        door.kapiAcilan.SetActive(false);
        GarageTrigger entry = Add<GarageTrigger>();
        Collider car = Add<Collider>();
        // SendMessage calls the door's OnTriggerEnter with an untagged collider, and this alone
        // opens kapiAcilan.
        door.gameObject.SendMessage("OnTriggerEnter", car);
        Assert.Equal(new[] { "kapiAcilan" }, Shown(door));

        // The entry trigger delays its load: no scene has loaded after 2.9 s, and carmenu has
        // loaded by 3.1 s.
        entry.gameObject.SendMessage("OnTriggerEnter", car);
        Engine.Run(2.9);
        Assert.Equal("", Application.loadedLevelName);
        Engine.Run(0.2);
        Assert.Equal("carmenu", Application.loadedLevelName);
    }

    /// <summary>
    /// The pause menu, with the tagged music, the three control buttons and six sprites.
    /// </summary>
    Paused PauseMenu()
    {
        Paused menu = Filled<Paused>(true);
        menu.musicToggle = Add<Toggle>();
        menu.soundToggle = Add<Toggle>();
        // Tagging and playing the music lets the menu's music field hold this source, which the
        // Music test later checks for being stopped.
        AudioSource music = Add<AudioSource>("Music");
        music.gameObject.tag = "Music";
        music.Play();
        menu.tiltControl = Add<Button>();
        menu.steeringWheelControl = Add<Button>();
        menu.buttonControl = Add<Button>();
        foreach (Button b in new[] { menu.tiltControl, menu.steeringWheelControl, menu.buttonControl }) b.gameObject.AddComponent<Image>();
        // Six sprites are needed. The tests show index 4 for Tilt selected, 3 for the steering
        // wheel selected, 5 for buttons selected, and 1 for tilt when it is not selected.
        menu.controlSprites = new[] { new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite() };
        return menu;
    }

    [Fact]
    public void PauseMenuAppliesSavedSettingsPausesAndSwitchesControls()
    {
        PlayerPrefs.SetString("ControlType", "Tilt");
        PlayerPrefs.SetInt("Music", 1);
        Paused menu = PauseMenu();
        // The first frame applies the saved settings: Tilt turns on accelerometer steering and the
        // selected tilt sprite. Music 1 turns on the music toggle, and with no Sound key the sound
        // toggle stays off.
        Engine.Frame();
        Assert.True(RCC_Settings.Instance.useAccelerometerForSteering);
        Assert.Same(menu.controlSprites[4], menu.tiltControl.image.sprite);
        Assert.True(menu.musicToggle.isOn);
        Assert.False(menu.soundToggle.isOn);

        // Pausing sets timeScale to 0.000001 rather than 0 and hides RCCCanvas. PlayGame restores
        // 1 and hides Panel.
        menu.PauseGame();
        Assert.Equal(0.000001f, Time.timeScale);
        Assert.False(menu.RCCCanvas.activeSelf);
        menu.PlayGame();
        Assert.Equal(1f, Time.timeScale);
        Assert.True(menu.RCCCanvas.activeSelf && !menu.Panel.activeSelf);

        menu.Music();
        Assert.False(menu.music.isPlaying);
        menu.soundToggle.isOn = true;
        // With the sound toggle on, Sound pauses the AudioListener and saves Sound as 1.
        menu.Sound();
        Assert.True(AudioListener.pause);
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));

        // Each control choice sets the steering flags, swaps the three button sprites and saves
        // ControlType.
        menu.Control("Steering Wheel");
        Assert.True(RCC_Settings.Instance.useSteeringWheelForSteering);
        Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
        Assert.Same(menu.controlSprites[3], menu.steeringWheelControl.image.sprite);
        Assert.Same(menu.controlSprites[1], menu.tiltControl.image.sprite);
        Assert.Equal("Steering Wheel", PlayerPrefs.GetString("ControlType"));

        menu.Control("Buttons");
        Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
        Assert.Same(menu.controlSprites[5], menu.buttonControl.image.sprite);
    }

    [Fact]
    public void PauseMenuSavesAnUnknownControlLeavingTheSteeringAlone()
    {
        Paused menu = PauseMenu();
        Engine.Frame();
        // An unknown name is still saved, but the Tilt flags and sprite set just before stay as
        // they are.
        menu.Control("Tilt");
        menu.Control("Joystick");
        Assert.True(RCC_Settings.Instance.useAccelerometerForSteering);
        Assert.Same(menu.controlSprites[4], menu.tiltControl.image.sprite);
        Assert.Equal("Joystick", PlayerPrefs.GetString("ControlType"));
    }

    [Fact]
    public void PauseMenuPanelsAndSceneButtons()
    {
        // The open scene is Level2, so Restart reloads that scene.
        Engine.Reset("Level2");
        Paused menu = PauseMenu();
        menu.ControlsOn();
        Assert.True(menu.ControlsPanel.activeSelf);
        Assert.False(menu.NearPanel.activeSelf || menu.BottomPanel.activeSelf);
        menu.ControlsOff();
        Assert.False(menu.ControlsPanel.activeSelf);
        menu.optionson();
        Assert.False(menu.menu.activeSelf);
        menu.optionsoff();
        Assert.True(menu.menu.activeSelf);

        menu.PauseGame();
        // Restart undoes the pause and hides these panels. The reload follows shortly after and
        // destroys the menu's object, which Unity's bool conversion reports as false.
        menu.Restart();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(menu.Panel.activeSelf || menu.endoftime.activeSelf || menu.driftcanvas.activeSelf);
        Engine.Run(0.1);
        Assert.False(menu.gameObject);
        Assert.Equal("Level2", Application.loadedLevelName);
        menu.MainMenu();
        Engine.Run(0.1);
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void DriftPanelOpens()
    {
        // The fields start inactive, so driftpanelon is what activates driftpanel.
        DriftSelect select = Filled<DriftSelect>();
        select.driftpanelon();
        Assert.True(select.driftpanel.activeSelf);
    }
}
