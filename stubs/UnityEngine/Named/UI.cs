// Stand-in for the UnityEngine.UI types the bridge names only as list elements.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
    }

    public class Selectable : MonoBehaviour
    {
    }

    public class RectMask2D : MonoBehaviour
    {
    }

    public class Dropdown : Selectable
    {
        public class DropdownItem : MonoBehaviour
        {
        }

        public class OptionData
        {
        }
    }
}
