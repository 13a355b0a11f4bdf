/*
 * Spins a UI element in fixed steps instead of smoothly, for example as a loading indicator.
 */
using UnityEngine;

using UnityEngine.UI;

public class simplerotate : MonoBehaviour {
    private RectTransform rectComponent;
    private Image imageComp;

    private float currentvalue = 0;

    public float rotateSpeed = 200f;

	// Use this for initialization
	void Start () {
        rectComponent = GetComponent<RectTransform>();
        imageComp = rectComponent.GetComponent<Image>();
    }
	
	// Update is called once per frame
	void Update () {
        currentvalue = currentvalue + Time.deltaTime * rotateSpeed;

        // The int cast turns rotation into whole 72-degree steps, five per full turn: at
        // rotateSpeed 200 the value grows 200 per second, and a value of 2.7 gives -144 degrees.
        rectComponent.transform.rotation = Quaternion.Euler(0, 0, -72 * (int)currentvalue);
    }
}
