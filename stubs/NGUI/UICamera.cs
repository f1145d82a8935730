// Stand-in for NGUI's UICamera: events sent to UI objects, the object under a touch, and taps on the colliders of the UI cameras' layers.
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
    static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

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
    /// Casts a ray from each UI camera through the screen point; the nearest enabled collider on
    /// that camera's layer becomes hoveredObject, else fallThrough.
    /// </summary>
    public static bool Raycast(Vector3 inPos)
    {
        foreach (UICamera cam in mList)
        {
            Camera c = cam.GetComponent<Camera>();
            if (c == null) continue;
            Ray ray = c.ScreenPointToRay(inPos);
            Collider best = null;
            float bestDistance = float.MaxValue;
            foreach (Collider col in FindObjectsOfType<Collider>())
            {
                RaycastHit hit;
                if (col.enabled && col.gameObject.activeInHierarchy && col.gameObject.layer == cam.gameObject.layer
                    && col.Raycast(ray, out hit, bestDistance) && hit.distance < bestDistance)
                {
                    best = col;
                    bestDistance = hit.distance;
                }
            }
            if (best != null)
            {
                hoveredObject = best.gameObject;
                return true;
            }
        }
        hoveredObject = fallThrough;
        return false;
    }

    /// <summary>
    /// The first UI camera follows the touches: a touch down sends OnPress(true) to the object
    /// under it, the lift OnPress(false), and OnClick when it is still over the same object.
    /// </summary>
    void Update()
    {
        if (mList.Count == 0 || mList[0] != this) return;
        for (int i = 0; i < Input.touchCount; ++i)
        {
            Touch touch = Input.GetTouch(i);
            MouseOrTouch mt;
            if (touch.phase == TouchPhase.Began)
            {
                Raycast(touch.position);
                mt = new MouseOrTouch { current = hoveredObject, pressed = hoveredObject };
                mTouches[touch.fingerId] = mt;
                activeTouches.Add(mt);
                Notify(mt.pressed, "OnPress", true);
            }
            else if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && mTouches.TryGetValue(touch.fingerId, out mt))
            {
                mTouches.Remove(touch.fingerId);
                activeTouches.Remove(mt);
                Raycast(touch.position);
                Notify(mt.pressed, "OnPress", false);
                if (touch.phase == TouchPhase.Ended && hoveredObject == mt.pressed) Notify(mt.pressed, "OnClick", null);
                hoveredObject = null;
            }
        }
    }
}
