/*
 * At scene start, each desert level's car group is shown only when its saved flag is 1; unset keys
 * read as 0 and hide it.
 */
using UnityEngine;

public class DriftDesertManager : MonoBehaviour
{
    public GameObject Level2Cars;
    public GameObject Level10Cars;
    public GameObject Level16Cars;
    public GameObject Level21Cars;
    public GameObject Level23Cars;
    
    void Start()
    {
        Level2Cars.SetActive(PlayerPrefs.GetInt("DriftDesert2", 0) == 1);
        Level10Cars.SetActive(PlayerPrefs.GetInt("DriftDesert10", 0) == 1);
        Level16Cars.SetActive(PlayerPrefs.GetInt("DriftDesert16", 0) == 1);
        Level21Cars.SetActive(PlayerPrefs.GetInt("DriftDesert21", 0) == 1);
        Level23Cars.SetActive(PlayerPrefs.GetInt("DriftDesert23", 0) == 1);
    }


    /// <summary>
    /// Empty per-frame hook: flags are read once in Start, so flags saved later take effect only
    /// after a reload.
    /// </summary>
    void Update()
    {

    }
}
