/*
 * Drives a level-select menu from the progress number saved under the PlayerPrefs key "level".
 * Start enables each level button whose GameObject name, parsed as an integer, is at most that
 * number, and disables the rest. levelAc loads the scene named "level": for level 1 with no check,
 * and for 2 to 48 only when the saved number reaches the requested one. Both methods read the key
 * directly rather than sharing a field. Nothing here records which level number was requested.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class LevelLockSystem : MonoBehaviour
{

    public Sprite kilitsprite;
    public Sprite aciksprite;

    public Image[] Leveller;
    public Text[] levelsayilari;
    /// <summary>
    /// Start reads these buttons by index but decides each one from its name, so array order does
    /// not matter. Every name must still be a plain integer string such as "12".
    /// </summary>
    public Button[] levelbuttonlari;

    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, which is below every button named 1 or higher, so all such
        // buttons start disabled.
        int level = (PlayerPrefs.GetInt("level"));                          
                                                                            
        // The bound is inclusive, giving 49 steps over indices 0 to 48. The array must hold at
        // least 49 buttons, or IndexOutOfRangeException ends the loop there and later buttons keep
        // their Inspector state.
        for(int i=0;i<=48;i++)                                              
        {                                                                   
            // int.Parse throws FormatException for a name like "Level3", which ends Start at that
            // button. Example: with a saved level of 5, a button named "5" passes 5 >= 5 and is
            // enabled, and one named "6" is disabled.
            if(level>=int.Parse(levelbuttonlari[i].name))                   
            {
                levelbuttonlari[i].interactable = true;
            }
            else
            {                                                 
                // The false branch is set explicitly so the result depends only on the saved
                // number, not on whether the button was left interactable in the scene.
                levelbuttonlari[i].interactable = false;                                     
            }                                                            
        }
    }

    /// <summary>
    /// level is the number asked for. Each branch compares it with a fresh read of the saved key,
    /// not the value Start used, so progress saved after the menu opened counts here even though
    /// this class never refreshes the button states.
    /// </summary>
    public void levelAc(int level)
    {
        // Level 1 skips the saved-key check. With a saved value of 0, Start disables a button
        // named "1", yet levelAc(1) still loads the scene.
        if(level==1)
        {
            // Every branch loads the same scene name, "level". What appears there depends on what
            // that scene reads; LevelController1, for one, picks its cars from the saved key, not
            // from this argument.
            SceneManager.LoadScene("level");
        }
        else if(level==2)
        {
            // For levels 2 to 48, the scene loads when the saved level is at least the clicked
            // number, as in Start. So, with a saved level of 5, clicking level 3 loads it, and
            // clicking level 6 logs the message and stays on the menu.
            if(PlayerPrefs.GetInt("level")>=2)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                // A locked request only writes this message to the log; the method changes nothing
                // on screen and stays in the current scene.
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 3)
        {
            if (PlayerPrefs.GetInt("level") >= 3)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 4)
        {
            if (PlayerPrefs.GetInt("level") >= 4)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 5)
        {
            if (PlayerPrefs.GetInt("level") >= 5)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 6)
        {
            if (PlayerPrefs.GetInt("level") >= 6)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 7)
        {
            if (PlayerPrefs.GetInt("level") >= 7)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 8)
        {
            if (PlayerPrefs.GetInt("level") >= 8)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 9)
        {
            if (PlayerPrefs.GetInt("level") >= 9)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 10)
        {
            // The branches for 2 to 48 differ only in their number. Adding level 49 needs a new
            // branch here, a button named "49", and a higher loop bound in Start to reach the
            // extra array element.
            if (PlayerPrefs.GetInt("level") >= 10)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 11)
        {
            if (PlayerPrefs.GetInt("level") >= 11)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 12)
        {
            if (PlayerPrefs.GetInt("level") >= 12)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 13)
        {
            if (PlayerPrefs.GetInt("level") >= 13)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 14)
        {
            if (PlayerPrefs.GetInt("level") >= 14)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 15)
        {
            if (PlayerPrefs.GetInt("level") >= 15)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 16)
        {
            if (PlayerPrefs.GetInt("level") >= 16)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 17)
        {
            if (PlayerPrefs.GetInt("level") >= 17)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 18)
        {
            if (PlayerPrefs.GetInt("level") >= 18)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 19)
        {
            if (PlayerPrefs.GetInt("level") >= 19)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 20)
        {
            if (PlayerPrefs.GetInt("level") >= 20)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 21)
        {
            if (PlayerPrefs.GetInt("level") >= 21)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 22)
        {
            if (PlayerPrefs.GetInt("level") >= 22)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 23)
        {
            if (PlayerPrefs.GetInt("level") >= 23)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 24)
        {
            if (PlayerPrefs.GetInt("level") >= 24)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 25)
        {
            if (PlayerPrefs.GetInt("level") >= 25)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 26)
        {
            if (PlayerPrefs.GetInt("level") >= 26)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 27)
        {
            if (PlayerPrefs.GetInt("level") >= 27)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 28)
        {
            if (PlayerPrefs.GetInt("level") >= 28)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 29)
        {
            if (PlayerPrefs.GetInt("level") >= 29)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 30)
        {
            // Each branch reads PlayerPrefs once. Calling levelAc repeatedly with a locked number
            // keeps logging until the saved value reaches it.
            if (PlayerPrefs.GetInt("level") >= 30)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 31)
        {
            if (PlayerPrefs.GetInt("level") >= 31)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 32)
        {
            if (PlayerPrefs.GetInt("level") >= 32)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 33)
        {
            if (PlayerPrefs.GetInt("level") >= 33)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 34)
        {
            if (PlayerPrefs.GetInt("level") >= 34)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 35)
        {
            if (PlayerPrefs.GetInt("level") >= 35)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 36)
        {
            if (PlayerPrefs.GetInt("level") >= 36)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 37)
        {
            if (PlayerPrefs.GetInt("level") >= 37)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 38)
        {
            if (PlayerPrefs.GetInt("level") >= 38)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 39)
        {
            if (PlayerPrefs.GetInt("level") >= 39)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 40)
        {
            if (PlayerPrefs.GetInt("level") >= 40)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 41)
        {
            if (PlayerPrefs.GetInt("level") >= 41)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 42)
        {
            if (PlayerPrefs.GetInt("level") >= 42)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 43)
        {
            if (PlayerPrefs.GetInt("level") >= 43)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 44)
        {
            if (PlayerPrefs.GetInt("level") >= 44)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 45)
        {
            if (PlayerPrefs.GetInt("level") >= 45)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }

        else if (level == 46)
        {
            if (PlayerPrefs.GetInt("level") >= 46)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        }
        else if (level == 47)
        {
            if (PlayerPrefs.GetInt("level") >= 47)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                Debug.Log("Level Açık Degil");
            }
        } else if (level == 48)
        {
            // 48 is the last number handled. A call with 49, 0 or a negative number matches no
            // branch and returns without loading or logging.
            if (PlayerPrefs.GetInt("level") >= 48)
            {
                SceneManager.LoadScene("level");
            }
            else
            {
                // Any saved value above 48 satisfies this and every earlier check, so all handled
                // levels stay loadable.
                Debug.Log("Level Açık Degil");
            }
        }
    }
}
