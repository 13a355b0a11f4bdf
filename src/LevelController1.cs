/*
 * Switches on the scene objects for the level number saved under the PlayerPrefs key "level". Each
 * public field is a GameObject reference set in the Inspector. Start reads the saved number and
 * calls SetActive(true) on the group of fields whose name carries that number. Nothing here writes
 * the key, so it must have been saved before this scene starts. Only saved values from 1 to 48
 * have a block; any other value, including the 0 that GetInt returns for a missing key, turns
 * nothing on, and nothing is ever switched off, so the scene's own starting active states decide
 * everything else.
 */
using UnityEngine;

public class LevelController1 : MonoBehaviour
{

    /// <summary>
    /// The 130 fields are grouped by level: the number after "Level" is the saved level whose block
    /// in Start activates that object, and the rest of the name is used as it stands. The same car
    /// name recurs under many levels, but each occurrence is its own field and needs its own
    /// Inspector assignment, even if several fields are pointed at one scene object.
    /// </summary>
    public GameObject Level1Ford;
    public GameObject Level2Golf;
    public GameObject Level3FordAtesli;
    public GameObject Level3Golf;
    public GameObject Level4FordAtesli;
    public GameObject Level4GolfSpecial;
    public GameObject Level5BentleyGold;
    public GameObject Level6Bentley;
    public GameObject Level6Ford;
    public GameObject Level6Golf;
    public GameObject Level7BentleyGold;
    public GameObject Level7GolfSpecial;
    public GameObject Level8FordAtesli;
    public GameObject Level8GolfSpecial;
    public GameObject Level8BentleyGold;
    public GameObject Level9Golf;
    public GameObject Level9GolfSpecial;
    public GameObject Level9FordAtesli;
    public GameObject Level9BentleyGold;
    public GameObject Level10DodgeSpecial;
    public GameObject Level11Dodge;
    public GameObject Level11Bentley;
    public GameObject Level12Dodge;
    public GameObject Level12Golf;
    public GameObject Level12Bentley;
    public GameObject Level13DodgeSpecial;
    public GameObject Level13BentleyGold;
    public GameObject Level13GolfSpecial;
    public GameObject Level14PorscheSpecial;
    public GameObject Level15Porsche;
    public GameObject Level15Dodge;
    public GameObject Level16Dodge;
    public GameObject Level16Bentley;
    public GameObject Level16Porsche;
    public GameObject Level17PorscheSpecial;
    public GameObject Level17DodgeSpecial;
    public GameObject Level18BentleyGold;
    public GameObject Level18DodgeSpecial;
    public GameObject Level18PorscheSpecial;
    public GameObject Level19AudiSpecial;
    public GameObject Level20Audi;
    public GameObject Level20Porsche;
    public GameObject Level21Audi;
    public GameObject Level21Dodge;
    public GameObject Level21Porsche;
    public GameObject Level22AudiSpecial;
    public GameObject Level22DodgeSpecial;
    public GameObject Level22PorscheSpecial;
    public GameObject Level23Audi;
    public GameObject Level23Dodge;
    public GameObject Level23Golf;
    public GameObject Level24AudiSpecial;
    public GameObject Level24DodgeSpecial;
    public GameObject Level24GolfSpecial;
    public GameObject Level25FerrariRed;
    public GameObject Level26Ferrari;
    public GameObject Level26Audi;
    public GameObject Level27Ferrari;
    public GameObject Level27Audi;
    public GameObject Level27Porsche;
    public GameObject Level28FerrariSpecial;
    public GameObject Level28AudiSpecial;
    public GameObject Level29FerrariSpecial;
    public GameObject Level29AudiSpecial;
    public GameObject Level29PorscheSpecial;
    public GameObject Level30Ferrari;
    public GameObject Level30Ford;
    public GameObject Level30Porsche;
    public GameObject Level31FerrariSpecial;
    public GameObject Level31FordAtesli;
    public GameObject Level31PorscheSpecial;
    public GameObject Level32Bmw;
    public GameObject Level33Ferrari;
    public GameObject Level33Bmw;
    public GameObject Level34Bmw;
    /// <summary>
    /// Level34Bmw and Level34Bmw2 are two fields for the same level and are both activated in the
    /// level 34 block; if both are assigned the same scene object, only one car appears.
    /// </summary>
    public GameObject Level34Bmw2;
    public GameObject Level35Porsche;
    public GameObject Level35Audi;
    public GameObject Level35Ferrari;
    public GameObject Level36PorscheSpecial;
    public GameObject Level36AudiSpecial;
    public GameObject Level36Bmw;
    public GameObject Level37Audi;
    public GameObject Level37Dodge;
    public GameObject Level37Bmw;
    public GameObject Level38AudiSpecial;
    public GameObject Level38DodgeSpecial;
    public GameObject Level38Bmw;
    public GameObject Level39Ferrari;
    public GameObject Level39Audi;
    public GameObject Level39Bmw;
    public GameObject Level40FerrariSpecial;
    public GameObject Level40AudiSpecial;
    public GameObject Level40Bmw;
    public GameObject Level41Ferrari;
    public GameObject Level41Bmw;
    public GameObject Level41FerrariSpecial;
    /// <summary>
    /// Levels 42 to 46 each use five fields, the largest groups here, so these blocks have the most
    /// references that must be filled in before those levels work.
    /// </summary>
    public GameObject Level42Golf;
    public GameObject Level42GolfSpecial;
    public GameObject Level42FordAtesli;
    public GameObject Level42DodgeSpecial;
    public GameObject Level42AudiSpecial;
    public GameObject Level43GolfSpecial;
    public GameObject Level43DodgeSpecial;
    public GameObject Level43Porsche;
    public GameObject Level43PorscheSpecial;
    public GameObject Level43AudiSpecial;
    public GameObject Level44GolfSpecial;
    public GameObject Level44Bmw;
    public GameObject Level44Ford;
    public GameObject Level44Ferrari;
    public GameObject Level44Audi;
    public GameObject Level45Bmw;
    public GameObject Level45Ford;
    public GameObject Level45Golf;
    public GameObject Level45Dodge;
    public GameObject Level45Porsche;
    public GameObject Level46AudiSpecial;
    public GameObject Level46Ferrari;
    public GameObject Level46FerrariSpecial;
    public GameObject Level46Bmw;
    public GameObject Level46Porsche;
    public GameObject Level47PorscheSpecial;
    public GameObject Level47AudiSpecial;
    public GameObject Level47DodgeSpecial;
    public GameObject Level47FerrariSpecial;
    public GameObject Level48Bmw;
    public GameObject Level48FerrariSpecial;
    public GameObject Level48Ferrari;
    /// <summary>
    /// Last field; it pairs with Level48Bmw in the same way Level34Bmw2 pairs with Level34Bmw.
    /// </summary>
    public GameObject Level48Bmw2;


    // Start is called before the first frame update
    void Start()
    {
        // The key is read again in every test, but Start never writes it, so all 48 tests compare
        // one unchanging value and at most one block runs. A fresh install reads 0 and matches
        // none of them.
        if (PlayerPrefs.GetInt("level" ) == 1) //Autoları aktif ediyor.
        {
            // If the field in the matching block is unassigned, SetActive throws. Start stops
            // there, and nothing for that level is switched on.
            Level1Ford.SetActive(true);
           
        }

        if (PlayerPrefs.GetInt("level") == 2)
        {
            // The levels that activate exactly one object are 1, 2, 5, 10, 14, 19, 25 and 32;
            // every other level turns on two to five.
            Level2Golf.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 3)
        {
            // Order inside a block matters when a reference is missing. If Level3FordAtesli is
            // unassigned, its SetActive call throws and ends Start, so Level3Golf below it is
            // never switched on.
            Level3FordAtesli.SetActive(true);
            Level3Golf.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 4)
        {
            Level4FordAtesli.SetActive(true);
            Level4GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 5)
        {
            Level5BentleyGold.SetActive(true);
        }

        // Level 6 is the first block with three objects. A level's car count is simply the number
        // of SetActive lines in its block; no separate setting holds it.
        if (PlayerPrefs.GetInt("level") == 6)
        {
            Level6Bentley.SetActive(true);
            Level6Ford.SetActive(true);
            Level6Golf.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 7)
        {
            Level7BentleyGold.SetActive(true);
            Level7GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 8)
        {
            Level8BentleyGold.SetActive(true);
            Level8GolfSpecial.SetActive(true);
            Level8FordAtesli.SetActive(true);
        }

        // Level 9 turns on four objects. Level9Golf and Level9GolfSpecial are separate fields, so
        // both can be active at once.
        if (PlayerPrefs.GetInt("level") == 9)
        {
            Level9BentleyGold.SetActive(true);
            Level9FordAtesli.SetActive(true);
            Level9Golf.SetActive(true);
            Level9GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 10)
        {
            Level10DodgeSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 11)
        {
            Level11Bentley.SetActive(true);
            Level11Dodge.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 12)
        {
            Level12Bentley.SetActive(true);
            Level12Dodge.SetActive(true);
            Level12Golf.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 13)
        {
            Level13BentleyGold.SetActive(true);
            Level13DodgeSpecial.SetActive(true);
            Level13GolfSpecial.SetActive(true);
        }

        // Each block only adds objects. Anything the scene already has active, from any level's
        // group, stays active alongside this level's cars.
        if (PlayerPrefs.GetInt("level") == 14)
        {
            Level14PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 15)
        {
            Level15Dodge.SetActive(true);
            Level15Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 16)
        {
            Level16Bentley.SetActive(true);
            Level16Porsche.SetActive(true);
            Level16Dodge.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 17)
        {
            Level17DodgeSpecial.SetActive(true);
            Level17PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 18)
        {
            Level18BentleyGold.SetActive(true);
            Level18DodgeSpecial.SetActive(true);
            Level18PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 19)
        {
            Level19AudiSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 20)
        {
            Level20Audi.SetActive(true);
            Level20Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 21)
        {
            Level21Audi.SetActive(true);
            Level21Dodge.SetActive(true);
            Level21Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 22)
        {
            Level22AudiSpecial.SetActive(true);
            Level22DodgeSpecial.SetActive(true);
            Level22PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 23)
        {
            Level23Audi.SetActive(true);
            Level23Dodge.SetActive(true);
            Level23Golf.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 24)
        {
            Level24AudiSpecial.SetActive(true);
            Level24DodgeSpecial.SetActive(true);
            Level24GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 25)
        {
            Level25FerrariRed.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 26)
        {
            Level26Audi.SetActive(true);
            Level26Ferrari.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 27)
        {
            Level27Audi.SetActive(true);
            Level27Ferrari.SetActive(true);
            Level27Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 28)
        {
            Level28AudiSpecial.SetActive(true);
            Level28FerrariSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 29)
        {
            Level29AudiSpecial.SetActive(true);
            Level29FerrariSpecial.SetActive(true);
            Level29PorscheSpecial.SetActive(true);
        }

        // Level30Ford is a different field from Level1Ford, Level44Ford and Level45Ford, so
        // assigning one of them does not fill the others.
        if (PlayerPrefs.GetInt("level") == 30)
        {
            Level30Ferrari.SetActive(true);
            Level30Ford.SetActive(true);
            Level30Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 31)
        {
            Level31FerrariSpecial.SetActive(true);
            Level31FordAtesli.SetActive(true);
            Level31PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 32)
        {
            Level32Bmw.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 33)
        {
            Level33Bmw.SetActive(true);
            Level33Ferrari.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 34)
        {
            Level34Bmw.SetActive(true);
            Level34Bmw2.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 35)
        {
            Level35Audi.SetActive(true);
            Level35Ferrari.SetActive(true);
            Level35Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 36)
        {
            Level36AudiSpecial.SetActive(true);
            Level36Bmw.SetActive(true);
            Level36PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 37)
        {
            Level37Audi.SetActive(true);
            Level37Bmw.SetActive(true);
            Level37Dodge.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 38)
        {
            Level38AudiSpecial.SetActive(true);
            Level38Bmw.SetActive(true);
            Level38DodgeSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 39)
        {
            Level39Audi.SetActive(true);
            Level39Bmw.SetActive(true);
            Level39Ferrari.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 40)
        {
            Level40AudiSpecial.SetActive(true);
            Level40Bmw.SetActive(true);
            Level40FerrariSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 41)
        {
            Level41Bmw.SetActive(true);
            Level41Ferrari.SetActive(true);
            Level41FerrariSpecial.SetActive(true);
        }

        // Level 42 reuses car names first seen in levels 2, 3, 4, 10 and 19. These are still new
        // fields, so the level 42 references must be set even when the earlier ones already are.
        if (PlayerPrefs.GetInt("level") == 42)
        {
            Level42AudiSpecial.SetActive(true);
            Level42DodgeSpecial.SetActive(true);
            Level42FordAtesli.SetActive(true);
            Level42Golf.SetActive(true);
            Level42GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 43)
        {
            Level43AudiSpecial.SetActive(true);
            Level43DodgeSpecial.SetActive(true);
            Level43GolfSpecial.SetActive(true);
            Level43Porsche.SetActive(true);
            Level43PorscheSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 44)
        {
            Level44Audi.SetActive(true);
            Level44Bmw.SetActive(true);
            Level44Ferrari.SetActive(true);
            Level44Ford.SetActive(true);
            Level44GolfSpecial.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 45)
        {
            Level45Bmw.SetActive(true);
            Level45Dodge.SetActive(true);
            Level45Ford.SetActive(true);
            Level45Golf.SetActive(true);
            Level45Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 46)
        {
            Level46AudiSpecial.SetActive(true);
            Level46Bmw.SetActive(true);
            Level46Ferrari.SetActive(true);
            Level46FerrariSpecial.SetActive(true);
            Level46Porsche.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level") == 47)
        {
            Level47AudiSpecial.SetActive(true);
            Level47DodgeSpecial.SetActive(true);
            Level47FerrariSpecial.SetActive(true);
            Level47PorscheSpecial.SetActive(true);
        }

        // Level 48 is the highest block. A saved value of 49 or more matches nothing, so none of
        // these objects are switched on.
        if (PlayerPrefs.GetInt("level") == 48)
        {
            Level48Bmw.SetActive(true);
            Level48Ferrari.SetActive(true);
            Level48FerrariSpecial.SetActive(true);
            Level48Bmw2.SetActive(true);
        }

    }
}
