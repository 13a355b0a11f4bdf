/*
 * Sells effects for saved money: a purchase deducts the price, saves the balance under "Money" and
 * flags "Drift"+index as 1 in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class EffectPurchase : MonoBehaviour {

	public ChapterSelect DriftSelection;
	public int userMoney;
    public int[] EffectsMoney;
	public Text carMoneyText,userMoneyText;
	public GameObject yetersizParaText;

	// Use this for initialization
	void Start () {
		

		if(PlayerPrefs.HasKey("Money")){
			userMoney = PlayerPrefs.GetInt("Money");
		}else{
			// Without a saved balance, userMoney keeps its Inspector value and only Drift0 is
			// marked owned.
			PlayerPrefs.SetInt("Drift0",1);
		}

		userMoneyText.text = userMoney.ToString();
	}
	

	//bunu market butonuna yap<?yo
	public void PurchaseButton(int money)
	{//bunu market butonuna yap<?yo
		// The argument is replaced by the price at the selected index.
		money= EffectsMoney[DriftSelection.index];
		if(userMoney >= money){
			
			userMoney -= money;

			PlayerPrefs.SetInt("Money",userMoney);
			PlayerPrefs.SetInt("Drift"+DriftSelection.index,1);

			userMoneyText.text = userMoney.ToString();
		}
		else{
			yetersizParaText.SetActive(true);
			print("Yetersiz para");
		}
		DriftSelection.checkPurchased ();
	}
}
