using UnityEngine;

/// <summary>
/// Empty marker; characterSelection finds it by type to reach a car's first five children.
/// </summary>
public class gerekli : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
