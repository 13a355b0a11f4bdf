/*
 * At scene start, each drift-mode object is shown only when its saved flag equals 1, and hidden
 * otherwise, including when the key was never set.
 */
using UnityEngine;

public class DriftModeManager : MonoBehaviour
{
    public GameObject Drift;
    public GameObject Driftx;
    public GameObject DriftArena;
    public GameObject DriftExtreme;
    public GameObject DriftHighway;
    public GameObject DriftLiman;
    public GameObject DriftCity;

    void Start ()
    {
        // Key names don't always follow field names: DriftArena reads DriftArenaWater1, Driftx
        // reads DriftX1 and DriftCity reads CityDrift1.
        Drift.SetActive(PlayerPrefs.GetInt("DriftContainer1", 0) == 1);
        Driftx.SetActive(PlayerPrefs.GetInt("DriftX1", 0) == 1);
        DriftArena.SetActive(PlayerPrefs.GetInt("DriftArenaWater1", 0) == 1);
        DriftExtreme.SetActive(PlayerPrefs.GetInt("DriftExtreme1", 0) == 1);
        DriftHighway.SetActive(PlayerPrefs.GetInt("DriftHighway1", 0) == 1);
        DriftLiman.SetActive(PlayerPrefs.GetInt("DriftLiman1", 0) == 1);
        DriftCity.SetActive(PlayerPrefs.GetInt("CityDrift1", 0) == 1);
    }

	void Update () {
		
	}
}
