/*
 * Counts a level timer down once a second and shows it on screen. When it reaches zero it stops
 * counting and switches to the game-over view. The buttons then load the main menu or the Extreme
 * scene again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class timeleft : MonoBehaviour {

    public Text countdownText;
    public GameObject GameOverCanvas;
    public GameObject RccCanvas;
    public GameObject Car;
    public GameObject Cars;
    public GameObject CarCamera;

    public int timeLeft = 90;


	// Use this for initialization
	void Start () {
        // Starts the coroutine by name, so that Update can later stop it with StopCoroutine using
        // the same string.
        StartCoroutine("LoseTime");
    }
	
	// Update is called once per frame
	void Update () {
        countdownText.text = ("TIME LEFT: " + timeLeft);
        // Checked every frame, so once time runs out this block runs again each frame, not once.
        if(timeLeft <= 0)
        {
            StopCoroutine("LoseTime");
            GameOverCanvas.SetActive(true);
            RccCanvas.SetActive(false);
            Car.SetActive(true);
            Cars.SetActive(false);
            CarCamera.SetActive(true);
            Time.timeScale = 1.0f;
        }
    }

    /// <summary>
    /// Lowers timeLeft by one after each second of scaled game time, for as long as the coroutine
    /// runs.
    /// </summary>
    IEnumerator LoseTime()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);
            timeLeft--;
        }
    }

    public void Confirm()
    {
        SceneManager.LoadScene("mainmenu");
    }
    public void Restart()
    {
        // Always reloads the Extreme scene by name, whichever scene is open now.
        SceneManager.LoadScene("Extreme");
    }
}
