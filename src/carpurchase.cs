/*
 * Keeps the player's money for the garage. Start loads the money from prefs; on the first run it
 * seeds the starting amount and marks car 0 as owned. PurchaseButton charges the price of the car
 * that characterSelection currently shows and saves ownership under Car plus the index. It then
 * asks characterSelection to refresh the buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class carpurchase : MonoBehaviour
{
    public characterSelection CharacterSelection;

    public int userMoney;
    public int[] carsMoney;
    public int baslangicParasi;

    public Text carMoneyText;
    public Text userMoneyText;

    public GameObject yetersizParaText;


    void Start()
    {
        if (PlayerPrefs.HasKey("Money"))
        {
            userMoney = PlayerPrefs.GetInt("Money");
        }
        else
        {
             userMoney = baslangicParasi;

            PlayerPrefs.SetInt("Money", baslangicParasi);
            PlayerPrefs.SetInt("Car0", 1);
        }
         

        userMoneyText.text = userMoney.ToString();

    }

    public void PurchaseButton(int money)
    {
        // Whatever amount the button passes is replaced by the price at the shown index. With
        // index 2, carsMoney[2] = 500 and 800 money, 300 is saved and Car2 becomes 1.
        money = carsMoney[CharacterSelection.index];

        if (userMoney >= money)
        {
        userMoney -= money;
        PlayerPrefs.SetInt("Money", userMoney);
        PlayerPrefs.SetInt("Car" + CharacterSelection.index, 1);
        userMoneyText.text = userMoney.ToString();
        // Buttons are refreshed only after a purchase, so the message below stays showing.
        CharacterSelection.checkPurchased();
        }

        else
        {
            // The message stays visible until characterSelection's next refresh hides it.
            yetersizParaText.SetActive(true);
            print("Yetersiz para");
        }
    }
}
