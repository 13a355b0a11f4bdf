using UnityEngine.Networking;

public class MultiplayerController : NetworkBehaviour
{
    // Update is called once per frame

    void Update()
    {
        // Only the local player's instance goes past this check.
        if (!isLocalPlayer)
        {
            return;

        }
    }

    private void UNetVersion() { }

    /// <summary>
    /// Writes nothing and returns false, so no state change is reported for syncing.
    /// </summary>
    public override bool OnSerialize(NetworkWriter writer, bool forceAll)
    {
        bool newVariable = false;
        return newVariable;
    }
    public override void OnDeserialize(NetworkReader reader, bool initialState)
    {
    }
}
