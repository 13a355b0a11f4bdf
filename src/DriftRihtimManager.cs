/*
 * At scene start, the car groups for levels 6, 12 and 18 are shown only where their saved flag
 * equals 1.
 */
using UnityEngine;

public class DriftRihtimManager : MonoBehaviour
{
    public GameObject Level6Cars;
    public GameObject Level12Cars;
    public GameObject Level18Cars;


    void Start()
    {
        Level6Cars.SetActive(PlayerPrefs.GetInt("DriftRihtim6", 0) == 1);
        Level12Cars.SetActive(PlayerPrefs.GetInt("DriftRihtim12", 0) == 1);
        Level18Cars.SetActive(PlayerPrefs.GetInt("DriftRihtim18", 0) == 1);
    }


    void Update()
    {

    }
}
