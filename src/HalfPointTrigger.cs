/*
 * Activates RaceAIWinTrigger and deactivates RaceAIHalfTrigger when a collider tagged Car01
 * enters. Colliders with any other tag are ignored.
 */
using UnityEngine;

public class HalfPointTrigger : MonoBehaviour 
{
public GameObject RaceAIWinTrigger;
public GameObject RaceAIHalfTrigger;

	void OnTriggerEnter(Collider collision)
	{
		if (collision.tag == "Car01")
		{
		RaceAIWinTrigger.SetActive (true);
		RaceAIHalfTrigger.SetActive (false);
		}
	}
}
