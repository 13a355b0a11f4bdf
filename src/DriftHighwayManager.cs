/*
 * At scene start, the level 3 and 15 car groups are shown only where their saved flag equals 1.
 */
using UnityEngine;

public class DriftHighwayManager : MonoBehaviour
{
    public GameObject Level3Cars;
    public GameObject Level15Cars;

    void Start ()
    {
        Level3Cars.SetActive(PlayerPrefs.GetInt("DriftHighway3", 0) == 1);
        Level15Cars.SetActive(PlayerPrefs.GetInt("DriftHighway15", 0) == 1);
    }

	void Update () {
		
	}

}
