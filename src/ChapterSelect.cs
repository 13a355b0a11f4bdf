using UnityEngine;

/// <summary>
/// The drift effect chosen for EffectPurchase; checkPurchased shows whether it is owned, as
/// characterSelection does for cars.
/// </summary>
public class ChapterSelect : MonoBehaviour
{
    public EffectPurchase EffectPurchase;

    public int index;
    public GameObject selectButton;
    public GameObject buyButton;

    public void checkPurchased()
    {
        // Only a stored 1 counts as owned. yetersizParaText is left alone, because EffectPurchase
        // calls this right after showing it.
        if (PlayerPrefs.GetInt("Drift" + index) == 1)
        {
            selectButton.SetActive(true);
            buyButton.SetActive(false);
        }

        else
        {
            selectButton.SetActive(false);
            buyButton.SetActive(true);
            // The price is shown only for effects not yet owned.
            EffectPurchase.carMoneyText.text = EffectPurchase.EffectsMoney[index].ToString();
        }
    }
}
