using UnityEngine;

public class camerastable : MonoBehaviour
{
    public GameObject TheCar;


    public float CarX;
    public float CarY;
    public float CarZ;


    // Update is called once per frame
    void Update()
    {
        //Arabanın y,x,z rotasyon değerlerini alıyoruz.
        CarX = TheCar.transform.eulerAngles.x;
        CarY = TheCar.transform.eulerAngles.y;
        CarZ = TheCar.transform.eulerAngles.z;
        // Keeps only the car's yaw; pitch and roll are zeroed so the camera stays level while the
        // car tilts.
        transform.eulerAngles = new Vector3(0, CarY, 0);
    }
}
