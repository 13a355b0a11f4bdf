/*
 * Turns on the drift panel whenever driftpanelon is called.
 */
using UnityEngine;

public class DriftSelect : MonoBehaviour {
	public GameObject driftpanel;

	
	public void driftpanelon(){
		driftpanel.SetActive(true);
	}

}
