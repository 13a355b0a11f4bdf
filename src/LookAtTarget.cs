/*
 * Once the object tagged PlayerCar comes within minDistance of this object, it either deactivates
 * itself when a stored flag reads 1 or starts turning toward cameraObject every 0.1 seconds, and
 * it keeps turning after the car moves away.
 */
using UnityEngine;

public class LookAtTarget : MonoBehaviour
{
    public GameObject cameraObject;
    private GameObject player;

    public float minDistance = 35;


    void Start()
    {
        // Start resets the distance to 35, replacing any value set in the inspector.
        minDistance = 35;
        player = GameObject.FindGameObjectWithTag("PlayerCar");
    }

    // Update is called once per frame.
    void Update()
    {
        float distance = Vector3.Distance(transform.position, player.transform.position);
        if (distance <= minDistance)
        {
            if (PlayerPrefs.GetInt("") == 1)
            {
                this.gameObject.SetActive(false);
            
            }
            else if (!IsInvoking("LookAtPlayer"))
            {
                // The IsInvoking check above keeps Update from adding another repeating call on
                // every frame the car stays in range.
                InvokeRepeating("LookAtPlayer", 0.1f, 0.1f);
                
                
            }
        }
    }

    void LookAtPlayer()
    {
        transform.LookAt(cameraObject.transform);
    }

    
}
