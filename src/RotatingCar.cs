using UnityEngine;

public class RotatingCar : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The car turns 0.2 degrees per frame, so speed follows frame rate.
        transform.Rotate(new Vector3(0f, 0.2f, 0f));
    }
}
