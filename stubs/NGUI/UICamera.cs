// Stand-in for NGUI's UICamera: events sent to UI objects, the object under the pointer, and taps on the UI cameras' colliders.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public GameObject current;
        public GameObject pressed;
    }

    static List<UICamera> mList = new List<UICamera>();
    static MouseOrTouch mMouse = new MouseOrTouch();

    public static GameObject fallThrough;
    public static GameObject hoveredObject;
    public static List<MouseOrTouch> activeTouches = new List<MouseOrTouch>();

    void OnEnable()
    {
        mList.Add(this);
    }

    void OnDisable()
    {
        mList.Remove(this);
    }

    /// <summary>
    /// Sends the message to the object's components, if it is active.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (NGUITools.GetActive(go)) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Casts a ray from each enabled UI camera (with a Camera) through the screen point; the first
    /// collider hit becomes hoveredObject, else fallThrough.
    /// </summary>
    public static bool Raycast(Vector3 inPos)
    {
        foreach (UICamera cam in mList)
        {
            Camera c = cam.GetComponent<Camera>();
            RaycastHit hit;
            if (c != null && Physics.Raycast(c.ScreenPointToRay(inPos), out hit))
            {
                hoveredObject = hit.collider.gameObject;
                return true;
            }
        }
        hoveredObject = fallThrough;
        return false;
    }

    /// <summary>
    /// The first UI camera follows the pointer: a press sends OnPress(true) to the object under it,
    /// the release OnPress(false), and OnClick when it is still over the same object.
    /// </summary>
    void Update()
    {
        if (mList.Count == 0 || mList[0] != this) return;
        Raycast(Input.mousePosition);
        mMouse.current = hoveredObject;
        if (Input.GetMouseButtonDown(0))
        {
            mMouse.pressed = hoveredObject;
            activeTouches.Add(mMouse);
            Notify(mMouse.pressed, "OnPress", true);
        }
        else if (!Input.GetMouseButton(0) && activeTouches.Remove(mMouse))
        {
            Notify(mMouse.pressed, "OnPress", false);
            if (mMouse.pressed == hoveredObject) Notify(mMouse.pressed, "OnClick", null);
            mMouse.pressed = null;
        }
    }
}
