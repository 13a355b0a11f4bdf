/*
 * A network behaviour that syncs nothing: OnSerialize writes no data and returns false to report
 * no change, OnDeserialize reads nothing, and Update returns early on copies that are not the
 * local player.
 */
using UnityEngine.Networking;

public class MultiplayerController : NetworkBehaviour
{
    // Update is called once per frame

    void Update()
    {
        if (!isLocalPlayer)
        {
            return;

        }
    }

    public override bool OnSerialize(NetworkWriter writer, bool initialState)
    {
        return false;
    }
    public override void OnDeserialize(NetworkReader reader, bool initialState)
    {
    }
}
