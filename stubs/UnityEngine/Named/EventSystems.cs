// Stand-in for the UnityEngine.EventSystems types the bridge names only as list elements.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public struct RaycastResult
    {
    }

    public class BaseRaycaster : MonoBehaviour
    {
    }

    public class EventTrigger : MonoBehaviour
    {
        public class Entry
        {
        }
    }
}
