/*
 * Checks the camera and display scripts: objects are placed at known positions and angles, frames
 * are played, and the Euler angles and RCC camera mode are read back, in degrees as Transform
 * keeps them.
 */
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class CameraTests : SceneTest
{
    [Fact]
    public void CamerasFollowTheCarFaceTheCameraObjectAndSwitchAtStart()
    {
        GameObject car = Obj("car");
        // The car is pitched and rolled as well as turned, so the expected (0, 45, 0) shows that
        // only its yaw is copied.
        car.transform.eulerAngles = new Vector3(10, 45, 5);
        camerastable stable = Add<camerastable>();
        stable.TheCar = car;

        GameObject player = Obj("player");
        player.tag = "PlayerCar";
        player.transform.position = new Vector3(0, 0, 50);
        LookAtTarget looker = Add<LookAtTarget>();
        looker.cameraObject = Obj("camera");
        looker.cameraObject.transform.position = new Vector3(10, 0, 10);

        RCC_Camera rccCamera = Add<RCC_Camera>();
        rccCamera.gameObject.AddComponent<StartCamera>();

        Engine.Run(0.2);
        Assert.Equal(new Vector3(0, 45, 0), stable.transform.eulerAngles);
        Assert.Equal(new Vector3(0, 0, 0), looker.transform.eulerAngles);
        Assert.Equal(1, rccCamera.cameraMode);

        // With the player 50 along z, the object stays unturned. At 30 it faces the camera object
        // at (10, 0, 10), a yaw of atan2(10, 10) = 45 degrees. The mode stays 1, so StartCamera
        // switches only once.
        player.transform.position = new Vector3(0, 0, 30);
        Engine.Run(0.2);
        Assert.Equal(45f, looker.transform.eulerAngles.y, 3);
        Assert.Equal(1, rccCamera.cameraMode);
    }

    [Fact]
    public void SpinnersTurnAboutTheirAxes()
    {
        RotatingCar turntable = Add<RotatingCar>();
        rotatetotate spinner = Add<rotatetotate>();
        // Adding a RectTransform makes it the object's transform. One frame then turns each
        // spinner by the amount asserted below.
        spinner.gameObject.AddComponent<RectTransform>();
        simplerotate stepper = Add<simplerotate>();
        stepper.gameObject.AddComponent<RectTransform>();
        Engine.Frame();
        Assert.Equal(0.2f, turntable.transform.eulerAngles.y, 4);
        Assert.Equal(4f, spinner.transform.eulerAngles.z, 4);
        Assert.Equal(72f, stepper.transform.eulerAngles.z, 4);
    }

    [Fact]
    public void MultiplayerSyncWritesNothing()
    {
        // False from OnSerialize means no state was written for this update.
        Assert.False(Add<MultiplayerController>().OnSerialize(new NetworkWriter(), true));
    }
}
