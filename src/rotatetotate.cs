using UnityEngine;

using UnityEngine.UI;

public class rotatetotate : MonoBehaviour {
    private RectTransform rectComponent;
    private Image imageComp;

    public float rotateSpeed = 200f;

	// Use this for initialization
	void Start () {
        rectComponent = GetComponent<RectTransform>();
        imageComp = rectComponent.GetComponent<Image>();
    }
	
	// Update is called once per frame
	void Update () {
        // Scaling by frame time keeps the spin at rotateSpeed degrees per second at any frame
        // rate.
        float rotateAmount = rotateSpeed * Time.deltaTime;

        rectComponent.Rotate(0, 0, rotateAmount);
    }
}
