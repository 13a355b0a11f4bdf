/*
 * Runs the in-race pause menu. Pausing all but stops game time and swaps the car control canvas
 * for the pause panel, and resuming restores both. Restart and main menu start a scene load, reset
 * time and hide the race panels. Start first applies the saved steering mode through Control, then
 * finds the tagged music source and copies the saved music and sound flags into their toggles. The
 * toggle handlers write those flags back. Control pushes the chosen mode into the shared RCC
 * settings and swaps the button sprites to mark the active mode.
 */
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


public class Paused : MonoBehaviour
{


 
    public GameObject menu;
    public GameObject endoftime;
    public GameObject driftcanvas;
    public GameObject RCCCanvas;

    public GameObject Panel;
    public GameObject ControlsPanel;
    public GameObject NearPanel;
    public GameObject BottomPanel;

    public Toggle musicToggle;
    public Toggle soundToggle;

    public AudioSource music;


    public Button tiltControl;
    public Button steeringWheelControl;
    public Button buttonControl;
    public Sprite[] controlSprites;

    /// <summary>
    /// Every access goes through RCC_Settings.Instance, so steering changes made here reach that
    /// shared settings object.
    /// </summary>
    RCC_Settings RCCSettings { get { return RCC_Settings.Instance; } }

    void Start()
    {

        // Control is called with the saved value. A missing or unknown value matches no branch in
        // Control, so the settings and sprites keep their scene state.
        Control(PlayerPrefs.GetString("ControlType"));

        // FindGameObjectWithTag returns null when no active object carries the Music tag, and the
        // GetComponent call then throws.
        music = GameObject.FindGameObjectWithTag("Music").GetComponent<AudioSource>();

        // A stored 1 means the toggle is on, and Music() treats on as muted.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            musicToggle.isOn = false;
        }
        else
        {
            musicToggle.isOn = true;
        }
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            soundToggle.isOn = false;
        }
        else
        {
            soundToggle.isOn = true;
        }
    }


    public void Music()
    {
        // Toggle on means muted: the music pauses and 1 is saved. Toggle off resumes it with Play
        // and saves 0.
        if (musicToggle.isOn == true)
        {
            music.Pause();
            PlayerPrefs.SetInt("Music", 1);
        }
        else
        {

            music.Play();
            PlayerPrefs.SetInt("Music", 0);
        }
    }
    public void Sound()
    {
        if (soundToggle.isOn == true)
        {

            // AudioListener.pause silences all audio globally, not only the music source.
            AudioListener.pause = true;
            PlayerPrefs.SetInt("Sound", 1);
        }
        else
        {

            AudioListener.pause = false;
            PlayerPrefs.SetInt("Sound", 0);

        }
    }

    public void PauseGame()
    {
        // A millionth of normal speed all but freezes physics and time-based motion while the
        // pause panel shows.
        Time.timeScale = 0.000001f;
        RCCCanvas.SetActive(false);
        Panel.gameObject.SetActive(true);
    }
    public void PlayGame()
    {
        Time.timeScale = 1;
        RCCCanvas.gameObject.SetActive(true);
        Panel.gameObject.SetActive(false);
    }
    

    public void ControlsOn()
    {
        ControlsPanel.SetActive(true);
        NearPanel.SetActive(false);
        BottomPanel.SetActive(false);
    }
    public void ControlsOff()
    {

        ControlsPanel.SetActive(false);
        NearPanel.SetActive(true);
        BottomPanel.SetActive(true);
    }

    public void optionson()
    {
        menu.SetActive(false);
        
    }
    public void Restart()
    {
        // The load is asynchronous, so the lines below run before the scene switches.
        // Time.timeScale is global and would stay near zero in the next scene without the reset.
        Application.LoadLevelAsync(Application.loadedLevelName);
        Time.timeScale = 1;
        Panel.SetActive(false);
        endoftime.SetActive(false);
        driftcanvas.SetActive(false);
    }

    public void MainMenu()
    {
        Application.LoadLevelAsync("mainmenu");
        Time.timeScale = 1;
        Panel.SetActive(false);
        endoftime.SetActive(false);
        driftcanvas.SetActive(false);
    }

    public void optionsoff()
    {
        menu.SetActive(true);
    }


    /// <summary>
    /// Sprites for wheel, tilt and buttons sit at 0, 1 and 2 when unselected and at 3, 4 and 5 when
    /// selected, so controlSprites needs at least six entries. Choosing Tilt, for example, sets
    /// tilt to sprite 4, wheel to 0 and buttons to 2.
    /// </summary>
    public void Control(string controlType)
    {
        if (controlType == "Steering Wheel")
        {
            RCCSettings.useAccelerometerForSteering = false;
            RCCSettings.useSteeringWheelForSteering = true;

            steeringWheelControl.image.sprite = controlSprites[3];
            tiltControl.image.sprite = controlSprites[1];
            buttonControl.image.sprite = controlSprites[2];
        }

        if (controlType == "Buttons")
        {
            RCCSettings.useAccelerometerForSteering = false;
            RCCSettings.useSteeringWheelForSteering = false;

            buttonControl.image.sprite = controlSprites[5];
            steeringWheelControl.image.sprite = controlSprites[0];
            tiltControl.image.sprite = controlSprites[1];
        }

        if (controlType == "Tilt")
        {
            RCCSettings.useAccelerometerForSteering = true;
            RCCSettings.useSteeringWheelForSteering = false;

            tiltControl.image.sprite = controlSprites[4];
            steeringWheelControl.image.sprite = controlSprites[0];
            buttonControl.image.sprite = controlSprites[2];
        }

        // Unmatched values are saved too, and Start replays whatever was saved.
        PlayerPrefs.SetString("ControlType", controlType);
    }
}
