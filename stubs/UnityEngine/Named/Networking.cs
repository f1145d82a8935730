// Stand-in for the UnityEngine.Networking types the bridge names only as collection elements.
namespace UnityEngine.Networking
{
    /// <summary>
    /// No members in this stub; Unity's enum names channel kinds such as Reliable.
    /// </summary>
    public enum QosType
    {
    }

    public struct NetworkHash128
    {
    }

    public struct NetworkInstanceId
    {
    }

    public struct NetworkSceneId
    {
    }

    public struct NetworkBroadcastResult
    {
    }

    public class ChannelQOS
    {
    }

    public class ConnectionConfig
    {
    }

    public class NetworkClient
    {
    }

    public class NetworkConnection
    {
    }

    public class PlayerController
    {
    }

    public class NetworkIdentity : MonoBehaviour
    {
    }

    public delegate GameObject SpawnDelegate(Vector3 position, NetworkHash128 assetId);

    public delegate void UnSpawnDelegate(GameObject spawned);
}

namespace UnityEngine.Networking.Match
{
    public class MatchDesc
    {
    }

    public class MatchDirectConnectInfo
    {
    }
}
