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
        characterSelection selection = purchase.CharacterSelection = Filled<characterSelection>(true);
        selection.CarPurchase = purchase;
        for (int i = 0; i < 3; i++)
        {
            GameObject parts = Obj("parts", true, Obj("Car" + i, true, selection.gameObject));
            parts.AddComponent<gerekli>();
            for (int p = 0; p < 5; p++) Obj("part", true, parts);
        }
        Engine.Frame();
        return selection;
    }

    static bool PartsOn(characterSelection selection)
    {
        return selection.transform.GetChild(selection.index).GetChild(0).GetChild(4).gameObject.activeSelf;
    }

    [Fact]
    public void CarGarageOwnsCarZeroAndBuysOnlyWithEnoughMoney()
    {
        characterSelection garage = Garage();
        carpurchase purchase = garage.CarPurchase;
        Assert.Equal(600, PlayerPrefs.GetInt("Money"));
        Assert.True(garage.selectButton.activeSelf && PartsOn(garage));
        Assert.False(garage.buyButton.activeSelf);

        garage.ToggleRight();
        Assert.True(garage.buyButton.activeSelf);
        Assert.False(garage.selectButton.activeSelf || PartsOn(garage));
        Assert.Equal("500", purchase.carMoneyText.text);
        purchase.PurchaseButton(0);
        Assert.Equal(100, PlayerPrefs.GetInt("Money"));
        Assert.Equal("100", purchase.userMoneyText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Car1"));
        Assert.True(garage.selectButton.activeSelf && PartsOn(garage));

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
        garage.ToggleLeft();
        Assert.Equal(2, garage.index);
        Assert.True(garage.transform.GetChild(2).gameObject.activeSelf);
        Assert.False(garage.transform.GetChild(0).gameObject.activeSelf);
        garage.ToggleRight();
        Assert.Equal(0, garage.index);
        garage.ToggleLeft();

        garage.ConfirmButton();
        Assert.Equal(2, PlayerPrefs.GetInt("CharacterSelected"));
        Assert.False(garage.Platform.activeSelf);
        garage.BackButton();
        Assert.Equal(new[] { "buyButton", "carMoneyText", "MainCanvas", "MainCanvas2", "MainCamera", "MainCars" }, Shown(garage));
        Engine.Frame();
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void EffectPurchaseBuysWithEnoughMoneyAndShowsTheMessageWithout()
    {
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

        selection.index = 1;
        purchase.PurchaseButton(0);
        Assert.Equal(700, PlayerPrefs.GetInt("Money"));
        Assert.Equal("700", purchase.userMoneyText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Drift1"));
        Assert.True(selection.selectButton.activeSelf);
        Assert.False(selection.buyButton.activeSelf);

        selection.index = 2;
        purchase.PurchaseButton(0);
        Assert.True(purchase.yetersizParaText.activeSelf);
        Assert.Equal(700, PlayerPrefs.GetInt("Money"));
        Assert.False(PlayerPrefs.HasKey("Drift2"));
        Assert.True(selection.buyButton.activeSelf);
        Assert.Equal("800", purchase.carMoneyText.text);
    }
}
