using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : SceneTest
{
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
