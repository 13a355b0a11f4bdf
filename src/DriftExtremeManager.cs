/*
 * At scene start, the car groups for levels 4, 11 and 20 are shown only where their saved flag
 * equals 1.
 */
using UnityEngine;

public class DriftExtremeManager : MonoBehaviour
{
    public GameObject Level4Cars;
    public GameObject Level11Cars;
    public GameObject Level20Cars;


    void Start()
    {
        Level4Cars.SetActive(PlayerPrefs.GetInt("DriftExtreme4", 0) == 1);
        Level11Cars.SetActive(PlayerPrefs.GetInt("DriftExtreme11", 0) == 1);
        Level20Cars.SetActive(PlayerPrefs.GetInt("DriftExtreme20", 0) == 1);
    }


    void Update()
    {

    }
}
