/*
 * Stores scrollbar objects and direction flags from the inspector; its three methods have empty
 * bodies.
 */
using UnityEngine;

public class ScrollbarAutoHide : MonoBehaviour
{
    [Tooltip("The objects which should be hidden when no scrolling can take place.")]
    public GameObject[] scrollbarElements;
    public bool horizontal = false;
    public bool vertical;

    public void Awake()
    {
    }

    public void OnDestroy()
    {
    }

    void OnPanelChange()
    {
    }
}
