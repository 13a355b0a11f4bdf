/*
 * Button handlers that start an asynchronous load of the main menu or of the current scene, then
 * hide the end-of-round panels and show a loading screen.
 */
using UnityEngine;

public class loadcontinue : MonoBehaviour
{
    public GameObject Panel;
    public GameObject endoftime;
    public GameObject moneycanvas;
    public GameObject loadigcanvas;


    public void MainMenu()
    {
        Application.LoadLevelAsync("mainmenu");
        // Resets timeScale to 1, so the loaded scene doesn't keep a paused or slowed clock if the
        // round changed it.
        Time.timeScale = 1.0f;
        Panel.SetActive(false);
        endoftime.SetActive(false);
        moneycanvas.SetActive(false);
        loadigcanvas.SetActive(true);
    }

    public void Restart()
    {
        // Reloads the scene that is open now by name, giving a fresh restart.
        Application.LoadLevelAsync(Application.loadedLevelName);
        Time.timeScale = 1.0f;
        Panel.SetActive(false);
        endoftime.SetActive(false);
        moneycanvas.SetActive(false);
        loadigcanvas.SetActive(true);
    }
}
