/*
 * On start, gets the RCC_Camera on the same object and calls ChangeCamera on it once.
 */
using UnityEngine;

public class StartCamera : MonoBehaviour 
{
    private RCC_Camera camerascript;

	void Start () 
    {
        camerascript = GetComponent<RCC_Camera>();
        camerascript.ChangeCamera();
	}

	void Update () 
    {
		
	}

}
