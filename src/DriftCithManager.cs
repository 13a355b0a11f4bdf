/*
 * At scene start, each city level's car group is shown only if its saved flag equals 1, and hidden
 * otherwise.
 */
using UnityEngine;

public class DriftCithManager : MonoBehaviour
{

    public GameObject Level8Cars;
    public GameObject Level13Cars;
    public GameObject Level17Cars;
    public GameObject Level25Cars;
 
	void Start () {

        // Each key ends with its level's number, so DriftCity13 controls Level13Cars.
        Level8Cars.SetActive(PlayerPrefs.GetInt("DriftCity8", 0) == 1);
        Level13Cars.SetActive(PlayerPrefs.GetInt("DriftCity13", 0) == 1);
        Level17Cars.SetActive(PlayerPrefs.GetInt("DriftCity17", 0) == 1);
        Level25Cars.SetActive(PlayerPrefs.GetInt("DriftCity25", 0) == 1);


    }
	

	void Update () {
		
	}
}
