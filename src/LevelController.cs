/*
 * Starts one of 25 numbered stages, each through its own public method that takes a level number.
 * Each method raises the saved "level" value in PlayerPrefs to its argument if the argument is
 * higher, then loads one of seven scenes. It then sets the stage's key to 1 and deletes every
 * other key of the same family, leaving the called stage's key as the only one set. Scenes are
 * shared: Level1 serves 3 stages, Level2 5, Level3 2, Level4 3, Level5 5, Level6 3 and Level8 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelController : MonoBehaviour
{
    


    /// <summary>
    /// The level argument is never compared with the method's own number. Only the scene and the
    /// keys depend on which method is called.
    /// </summary>
    public void levelSecLevel1(int level)
    {

        // GetInt returns 0 for a missing key, so the stored value only grows. With 5 stored, an
        // argument of 3 leaves 5 and an argument of 8 stores 8. With nothing stored, any positive
        // argument is saved, while 0 or a negative argument writes nothing.
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        // LoadScene does not switch scenes until the next frame, so the PlayerPrefs writes below
        // still run before the new scene starts.
        SceneManager.LoadScene("Level1");
        // Each key's number matches its method's number. The DriftArena family is stages 1, 7 and
        // 22, all loading Level1.
        PlayerPrefs.SetInt("DriftArena1", 1);
        // Deleting the other two DriftArena keys leaves this one set, whichever arena stage was
        // played before.
        PlayerPrefs.DeleteKey("DriftArena22");
        PlayerPrefs.DeleteKey("DriftArena7");
    }

    /// <summary>
    /// The DriftDesert family is stages 2, 10, 16, 21 and 23, all in Level2. The four deletions
    /// below clear the other members.
    /// </summary>
    public void levelSecLevel2(int level)
    {
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        SceneManager.LoadScene("Level2");
        PlayerPrefs.SetInt("DriftDesert2", 1);
        PlayerPrefs.DeleteKey("DriftDesert10");
        PlayerPrefs.DeleteKey("DriftDesert16");
        PlayerPrefs.DeleteKey("DriftDesert21");
        PlayerPrefs.DeleteKey("DriftDesert23");
    }

    /// <summary>
    /// DriftHighway has only two members, 3 and 15, both in Level3, so one deletion is enough to
    /// keep a single key set.
    /// </summary>
    public void levelSecLevel3(int level)
    {
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        SceneManager.LoadScene("Level3");
        PlayerPrefs.SetInt("DriftHighway3", 1);
        PlayerPrefs.DeleteKey("DriftHighway15");
    }
    /// <summary>
    /// The DriftExtreme family is stages 4, 11 and 20, all sharing Level4.
    /// </summary>
    public void levelSecLevel4(int level)
    {
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        SceneManager.LoadScene("Level4");
        PlayerPrefs.SetInt("DriftExtreme4", 1);
        PlayerPrefs.DeleteKey("DriftExtreme11");
        PlayerPrefs.DeleteKey("DriftExtreme20");
    }
    /// <summary>
    /// The Extreme family is stages 5, 9, 14, 19 and 24, all sharing Level5. These keys have no
    /// Drift prefix.
    /// </summary>
    public void levelSecLevel5(int level)
    {
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        SceneManager.LoadScene("Level5");
        PlayerPrefs.SetInt("Extreme5", 1);
        // Extreme0 is cleared as well, so it cannot remain set alongside Extreme5.
        PlayerPrefs.DeleteKey("Extreme0");
        PlayerPrefs.DeleteKey("Extreme9");
        PlayerPrefs.DeleteKey("Extreme14");
        PlayerPrefs.DeleteKey("Extreme19");
        PlayerPrefs.DeleteKey("Extreme24");
    }
    /// <summary>
    /// The DriftRihtim family is stages 6, 12 and 18, all sharing Level6.
    /// </summary>
    public void levelSecLevel6(int level)
    {
        if (PlayerPrefs.GetInt("level") < level)
            PlayerPrefs.SetInt("level", level);

        SceneManager.LoadScene("Level6");
        PlayerPrefs.SetInt("DriftRihtim6",1);
        PlayerPrefs.DeleteKey("DriftRihtim12");
        PlayerPrefs.DeleteKey("DriftRihtim18");
    }
	/// <summary>
	/// Reuses the Level1 scene. Only the DriftArena7 key tells this stage apart from stages 1 and
	/// 22.
	/// </summary>
	public void levelSecLevel7(int level)
	{
		if (PlayerPrefs.GetInt("level") < level)
			PlayerPrefs.SetInt("level", level);

		SceneManager.LoadScene("Level1");
        PlayerPrefs.SetInt("DriftArena7", 1);
        PlayerPrefs.DeleteKey("DriftArena22");
        PlayerPrefs.DeleteKey("DriftArena1");

    }
	/// <summary>
	/// The DriftCity family is stages 8, 13, 17 and 25, all sharing Level8. No method here loads a
	/// scene named Level7.
	/// </summary>
	public void levelSecLevel8(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level8");
        PlayerPrefs.SetInt("DriftCity8", 1);
        PlayerPrefs.DeleteKey("DriftCity13");
        PlayerPrefs.DeleteKey("DriftCity17");
        PlayerPrefs.DeleteKey("DriftCity25");
    }
	/// <summary>
	/// Loads Level5 like stage 5. The Extreme9 key is what tells the two apart, and the five other
	/// Extreme keys, Extreme0 included, are cleared.
	/// </summary>
	public void levelSecLevel9(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level5");
        PlayerPrefs.SetInt("Extreme9", 1);
        PlayerPrefs.DeleteKey("Extreme0");
        PlayerPrefs.DeleteKey("Extreme5");
        PlayerPrefs.DeleteKey("Extreme14");
        PlayerPrefs.DeleteKey("Extreme19");
        PlayerPrefs.DeleteKey("Extreme24");
    }
	/// <summary>
	/// The second DriftDesert stage in Level2, with the same clearing of the four sibling keys as
	/// stage 2.
	/// </summary>
	public void levelSecLevel10(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level2");
        PlayerPrefs.SetInt("DriftDesert10", 1);
        PlayerPrefs.DeleteKey("DriftDesert2");
        PlayerPrefs.DeleteKey("DriftDesert16");
        PlayerPrefs.DeleteKey("DriftDesert21");
        PlayerPrefs.DeleteKey("DriftDesert23");
    }
	/// <summary>
	/// Level4 again, marked by DriftExtreme11, with the two other DriftExtreme keys removed.
	/// </summary>
	public void levelSecLevel11(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level4");
        PlayerPrefs.SetInt("DriftExtreme11", 1);
        PlayerPrefs.DeleteKey("DriftExtreme4");
        PlayerPrefs.DeleteKey("DriftExtreme20");
    }
	/// <summary>
	/// Level6 again, marked by DriftRihtim12, with keys 6 and 18 removed.
	/// </summary>
	public void levelSecLevel12(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level6");
        PlayerPrefs.SetInt("DriftRihtim12", 1);
        PlayerPrefs.DeleteKey("DriftRihtim6");
        PlayerPrefs.DeleteKey("DriftRihtim18");
    }
	/// <summary>
	/// Level8 again, marked by DriftCity13, with the other three city keys removed.
	/// </summary>
	public void levelSecLevel13(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level8");
        PlayerPrefs.SetInt("DriftCity13", 1);
        PlayerPrefs.DeleteKey("DriftCity8");
        PlayerPrefs.DeleteKey("DriftCity17");
        PlayerPrefs.DeleteKey("DriftCity25");
    }
	/// <summary>
	/// Level5 with Extreme14 set and the rest of its family cleared.
	/// </summary>
	public void levelSecLevel14(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level5");
        PlayerPrefs.SetInt("Extreme14", 1);
        PlayerPrefs.DeleteKey("Extreme0");
        PlayerPrefs.DeleteKey("Extreme5");
        PlayerPrefs.DeleteKey("Extreme9");
        PlayerPrefs.DeleteKey("Extreme19");
        PlayerPrefs.DeleteKey("Extreme24");
    }
	/// <summary>
	/// Level3 with DriftHighway15 set. It clears only DriftHighway3, the family's one other key.
	/// </summary>
	public void levelSecLevel15(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level3");
        PlayerPrefs.SetInt("DriftHighway15", 1);
        PlayerPrefs.DeleteKey("DriftHighway3");
    }
	/// <summary>
	/// Level2 with DriftDesert16 set.
	/// </summary>
	public void levelSecLevel16(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level2");
        PlayerPrefs.SetInt("DriftDesert16", 1);
        PlayerPrefs.DeleteKey("DriftDesert2");
        PlayerPrefs.DeleteKey("DriftDesert10");
        PlayerPrefs.DeleteKey("DriftDesert21");
        PlayerPrefs.DeleteKey("DriftDesert23");
    }
	/// <summary>
	/// Level8 with DriftCity17 set.
	/// </summary>
	public void levelSecLevel17(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level8");
        PlayerPrefs.SetInt("DriftCity17", 1);
        PlayerPrefs.DeleteKey("DriftCity8");
        PlayerPrefs.DeleteKey("DriftCity13");
        PlayerPrefs.DeleteKey("DriftCity25");
    }
	/// <summary>
	/// Level6 with DriftRihtim18 set.
	/// </summary>
	public void levelSecLevel18(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level6");
        PlayerPrefs.SetInt("DriftRihtim18", 1);
        PlayerPrefs.DeleteKey("DriftRihtim6");
        PlayerPrefs.DeleteKey("DriftRihtim12");
    }
	/// <summary>
	/// Level5 with Extreme19 set.
	/// </summary>
	public void levelSecLevel19(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level5");
        PlayerPrefs.SetInt("Extreme19", 1);
        PlayerPrefs.DeleteKey("Extreme0");
        PlayerPrefs.DeleteKey("Extreme5");
        PlayerPrefs.DeleteKey("Extreme9");
        PlayerPrefs.DeleteKey("Extreme14");
        PlayerPrefs.DeleteKey("Extreme24");
    }
	/// <summary>
	/// Level4 with DriftExtreme20 set.
	/// </summary>
	public void levelSecLevel20(int level)
	{
		if (PlayerPrefs.GetInt("level") < level)
			PlayerPrefs.SetInt("level", level);

		SceneManager.LoadScene("Level4");
            PlayerPrefs.SetInt("DriftExtreme20", 1);
        PlayerPrefs.DeleteKey("DriftExtreme4");
        PlayerPrefs.DeleteKey("DriftExtreme11");
    }
	/// <summary>
	/// Level2 with DriftDesert21 set.
	/// </summary>
	public void levelSecLevel21(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level2");
        PlayerPrefs.SetInt("DriftDesert21", 1);
        PlayerPrefs.DeleteKey("DriftDesert2");
        PlayerPrefs.DeleteKey("DriftDesert10");
        PlayerPrefs.DeleteKey("DriftDesert16");
        PlayerPrefs.DeleteKey("DriftDesert23");
    }
	/// <summary>
	/// Level1 for the third time, marked by DriftArena22.
	/// </summary>
	public void levelSecLevel22(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level1");
        PlayerPrefs.SetInt("DriftArena22", 1);
        PlayerPrefs.DeleteKey("DriftArena7");
        PlayerPrefs.DeleteKey("DriftArena1");
    }
	/// <summary>
	/// Level2 with DriftDesert23, the last member of its family.
	/// </summary>
	public void levelSecLevel23(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level2");
        PlayerPrefs.SetInt("DriftDesert23", 1);
        PlayerPrefs.DeleteKey("DriftDesert2");
        PlayerPrefs.DeleteKey("DriftDesert10");
        PlayerPrefs.DeleteKey("DriftDesert16");
        PlayerPrefs.DeleteKey("DriftDesert21");
    }
	/// <summary>
	/// Level5 with Extreme24, the last member of its family.
	/// </summary>
	public void levelSecLevel24(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);

            SceneManager.LoadScene("Level5");
        PlayerPrefs.SetInt("Extreme24", 1);
        PlayerPrefs.DeleteKey("Extreme0");
        PlayerPrefs.DeleteKey("Extreme5");
        PlayerPrefs.DeleteKey("Extreme9");
        PlayerPrefs.DeleteKey("Extreme14");
        PlayerPrefs.DeleteKey("Extreme19");
    }
	/// <summary>
	/// Last stage: Level8 with DriftCity25. As with every family, after the call the called key is
	/// the only one of its family still set.
	/// </summary>
	public void levelSecLevel25(int level)
	{
            if (PlayerPrefs.GetInt("level") < level)
                PlayerPrefs.SetInt("level", level);
                          
            SceneManager.LoadScene("Level8");
            PlayerPrefs.SetInt("DriftCity25", 1);
            PlayerPrefs.DeleteKey("DriftCity8");
            PlayerPrefs.DeleteKey("DriftCity13");
            PlayerPrefs.DeleteKey("DriftCity17");
    }
}
