/*
 * Loads the carmenu scene three seconds after any collider enters this trigger. Each entry starts
 * its own delayed load.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class GarageTrigger : MonoBehaviour 
{
	IEnumerator GarageOn()
	{
		yield return new WaitForSeconds (3f);
		SceneManager.LoadScene ("carmenu");
	}
	void OnTriggerEnter(Collider col)
	{
		StartCoroutine (GarageOn ());
	}
}
