/*
 * Hides kapiNormal and shows kapiAcilan when any collider enters this trigger, with no tag check
 * and no swap back.
 */
using UnityEngine;

public class GarageDis : MonoBehaviour 
{
public GameObject kapiNormal;
public GameObject kapiAcilan;
	
	void OnTriggerEnter (Collider col)
	{
	kapiNormal.SetActive (false);
	kapiAcilan.SetActive (true);
	}
}
