/*
 * At scene start, the general car group and the groups for levels 5, 9, 14, 19 and 24 are each
 * shown only when their saved flag equals 1.
 */
using UnityEngine;

public class ExtremeManager : MonoBehaviour
{
    public GameObject ExtremeCars;
    public GameObject Level5Cars;
    public GameObject Level9Cars;
    public GameObject Level14Cars;
    public GameObject Level19Cars;
    public GameObject Level24Cars;

    void Start ()
    {
        // ExtremeCars has no level number of its own and reads the Extreme0 key.
        ExtremeCars.SetActive(PlayerPrefs.GetInt("Extreme0", 0) == 1);
        Level5Cars.SetActive(PlayerPrefs.GetInt("Extreme5", 0) == 1);
        Level9Cars.SetActive(PlayerPrefs.GetInt("Extreme9", 0) == 1);
        Level14Cars.SetActive(PlayerPrefs.GetInt("Extreme14", 0) == 1);
        Level19Cars.SetActive(PlayerPrefs.GetInt("Extreme19", 0) == 1);
        Level24Cars.SetActive(PlayerPrefs.GetInt("Extreme24", 0) == 1);
    }

	void Update () {
		
	}
}
