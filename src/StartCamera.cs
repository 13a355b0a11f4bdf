using UnityEngine;

public class StartCamera : MonoBehaviour 
{
    private RCC_Camera camerascript;

	void Start () 
    {
        camerascript.ChangeCamera();
	}

	void Update () 
    {
		
	}

}
