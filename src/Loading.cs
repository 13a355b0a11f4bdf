using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Splash step that moves straight on to the main menu scene.
/// </summary>
public class Loading : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(MainMenuOn());
    }

    IEnumerator MainMenuOn()
    {
        // With a zero-second wait, the load still happens after at least one frame has passed, so
        // the splash is drawn before the menu replaces it.
        yield return new WaitForSeconds(0);
        // A scene named "mainmenu" must be in the build settings, or the load fails.
        SceneManager.LoadScene("mainmenu");

    }

}
