// Stand-in for the Realistic Car Controller asset: the shared settings, the car controller whose
// driftingNow the host sets as the car's physics would, and the camera with its modes.
using UnityEngine;

public class RCC_Settings
{
    public enum BehaviorType { Simulator, Racing, Drift }

    public static RCC_Settings Instance { get; internal set; } = new RCC_Settings();

    public BehaviorType behaviorType;
    public bool useAccelerometerForSteering;
    public bool useSteeringWheelForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour
{
    public bool driftingNow;
}

public class RCC_Camera : MonoBehaviour
{
    /// <summary>
    /// The camera mode in use, by number; ChangeCamera moves to the next.
    /// </summary>
    public int cameraMode;

    public void ChangeCamera()
    {
        cameraMode++;
    }
}
