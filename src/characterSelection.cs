/*
 * Garage car picker. Start collects this object's children as the car list, hides them all and
 * shows the stored selection. ToggleLeft and ToggleRight step through the list with wraparound.
 * After each step, checkPurchased reads the Car plus index key to show either the select control
 * or the buy control and the price from carpurchase, and it switches the first five children of
 * the car's gerekli component. The index is shared with carpurchase, which reads it to price a
 * purchase. ConfirmButton saves the index, and BackButton restores the main menu objects and loads
 * mainmenu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class characterSelection : MonoBehaviour
{
    public carpurchase CarPurchase;

    private GameObject[] characterList;
    public GameObject Carlist;
    public int index;
    public GameObject Platform;
    public GameObject selectButton;
    public GameObject buyButton;
    public GameObject carMoneyText;

    public GameObject GarageCanvas;
    public GameObject MainCanvas;
    public GameObject MainCanvas2;
    public GameObject GarageCamera;
    public GameObject MainCamera;
    public GameObject GarageCars;
    public GameObject MainCars;


   


    // Start is called before the first frame update
    void Start()
    {
        // A missing key gives 0, so the first car is shown. A stored index at or beyond the child
        // count throws below.
        index = PlayerPrefs.GetInt("CharacterSelected");
        // The child order in the hierarchy sets each car's index, which must line up with the Car
        // keys and with carpurchase.carsMoney.
        characterList = new GameObject[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            characterList[i] = transform.GetChild(i).gameObject;
        }
        foreach (GameObject go in characterList)
        {
            go.SetActive(false);
        }
        // Unity's GameObject truth test is false for null or destroyed objects.
        if (characterList[index])
        {
            characterList[index].SetActive(true);
        }
        checkPurchased();
    }

    public void ToggleLeft()
    {

        characterList[index].SetActive(false);
        index--;
        // Wraps to the end: at index 0 with 4 cars, index becomes 3.
        if (index < 0)
        {
            index = characterList.Length - 1;
        }

        characterList[index].SetActive(true);

        checkPurchased();
    }

    public void ToggleRight()
    {
        characterList[index].SetActive(false);
        index++;
        // Wraps to the start: stepping from 3 with 4 cars reaches 4, which equals Length, so index
        // becomes 0.
        if (index == characterList.Length)
        {
            index = 0;
        }

        characterList[index].SetActive(true);
        checkPurchased();
    }

    public void checkPurchased()
    {

        // Clears the insufficient-money message on every refresh, including the one after a
        // successful purchase.
        CarPurchase.yetersizParaText.SetActive(false);

        // Car0 is set to 1 by carpurchase on the first run, so the first car starts owned.
        if (PlayerPrefs.GetInt("Car" + index) == 1)
        {
            selectButton.SetActive(true);
            buyButton.SetActive(false);
            carMoneyText.SetActive(false);
            // Needs a gerekli component somewhere under the car with at least five children. They
            // are shown only for owned cars.
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(0).gameObject.SetActive(true);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(1).gameObject.SetActive(true);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(2).gameObject.SetActive(true);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(3).gameObject.SetActive(true);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(4).gameObject.SetActive(true);


        }

        else
        {
            selectButton.SetActive(false);
            buyButton.SetActive(true);
            carMoneyText.SetActive(true);
            // Unowned cars show their price from carsMoney at the same index.
            CarPurchase.carMoneyText.text = CarPurchase.carsMoney[index].ToString();
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(0).gameObject.SetActive(false);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(1).gameObject.SetActive(false);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(2).gameObject.SetActive(false);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(3).gameObject.SetActive(false);
            characterList[index].GetComponentInChildren<gerekli>().transform.GetChild(4).gameObject.SetActive(false);
        }
    }

    public void ConfirmButton()
    {
        // Only this saves the choice; browsing with the arrows changes nothing stored.
        PlayerPrefs.SetInt("CharacterSelected", index);
        Platform.SetActive(false);
    }

    public void BackButton()
    {
        GarageCamera.SetActive(false);
        MainCanvas.SetActive(true);
        MainCanvas2.SetActive(true);
        GarageCanvas.SetActive(false);
        MainCamera.SetActive(true);
        GarageCars.SetActive(false);
        MainCars.SetActive(true);
        Carlist.SetActive(false);
        SceneManager.LoadScene("mainmenu");
    }
}
