/*
 * At scene start, each level's car group is shown only if its saved flag equals 1; unset keys
 * default to 0 and hide it.
 */
using UnityEngine;

public class DriftArenaManager : MonoBehaviour
{
    public GameObject Level1Cars;
    public GameObject Level7Cars;
    public GameObject Level22Cars;

    void Start ()
    {
        Level1Cars.SetActive(PlayerPrefs.GetInt("DriftArena1", 0) == 1);
        Level7Cars.SetActive(PlayerPrefs.GetInt("DriftArena7", 0) == 1);
        Level22Cars.SetActive(PlayerPrefs.GetInt("DriftArena22", 0) == 1);
    }
	

	void Update () {
		
	}
}
