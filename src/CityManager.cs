/*
 * At scene start, the saved CheckpointOn flag chooses whether the checkpoint or the money bonus
 * object is shown.
 */
using UnityEngine;

public class CityManager : MonoBehaviour
{
        public GameObject Checkpoint;
        public GameObject MoneyBonus;

    void Start ()
    {
       
        // A stored 1 shows only Checkpoint, and 0 or an unset key shows only MoneyBonus; any other
        // value hides both.
        Checkpoint.SetActive(PlayerPrefs.GetInt("CheckpointOn", 0) == 1);
        MoneyBonus.SetActive(PlayerPrefs.GetInt("CheckpointOn", 0) == 0);
    }
}
