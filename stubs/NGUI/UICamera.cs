// Stand-in for NGUI's UICamera: events sent to UI objects, the object under a touch, and taps on the colliders of the UI cameras' layers.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public GameObject current;
        public GameObject pressed;
        public Vector2 delta;
    }

    /// <summary>
    /// The touch whose event is being sent.
    /// </summary>
    public static MouseOrTouch currentTouch;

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
    /// Casts a ray from each UI camera through the screen point at the enabled colliders on that
    /// camera's layer; of those hit, the one with the deepest widget (then the nearest) becomes
    /// hoveredObject, else fallThrough does.
    /// </summary>
    public static bool Raycast(Vector3 inPos)
    {
        foreach (UICamera cam in mList)
        {
            Camera c = cam.GetComponent<Camera>();
            if (c == null) continue;
            Ray ray = c.ScreenPointToRay(inPos);
            GameObject best = null;
            int bestDepth = int.MinValue;
            float bestDistance = float.MaxValue;
            foreach (Collider col in FindObjectsOfType<Collider>())
            {
                if (!col.enabled || !col.gameObject.activeInHierarchy || col.gameObject.layer != cam.gameObject.layer) continue;
                UIWidget w = col.GetComponent<UIWidget>();
                int depth = w != null ? w.depth : 0;
                float distance;
                if (HitTest(col, w, ray, out distance) && (depth > bestDepth || (depth == bestDepth && distance < bestDistance)))
                {
                    best = col.gameObject;
                    bestDepth = depth;
                    bestDistance = distance;
                }
            }
            if (best != null)
            {
                hoveredObject = best;
                return true;
            }
        }
        hoveredObject = fallThrough;
        return false;
    }

    /// <summary>
    /// A widget's box collider covers the widget's rectangle; other colliders use their own shape.
    /// </summary>
    static bool HitTest(Collider col, UIWidget w, Ray ray, out float distance)
    {
        distance = 0f;
        if (w == null || !(col is BoxCollider))
        {
            RaycastHit hit;
            bool found = col.Raycast(ray, out hit, float.MaxValue);
            distance = hit.distance;
            return found;
        }
        Transform t = w.transform;
        Vector3 origin = t.InverseTransformPoint(ray.origin);
        Vector3 dir = t.InverseTransformVector(ray.direction);
        if (Mathf.Abs(dir.z) < 1e-6f || origin.z * dir.z > 0f) return false;
        Vector3 p = origin + dir * (-origin.z / dir.z);
        Vector2 half = w.localSize * 0.5f;
        if (Mathf.Abs(p.x) > half.x || Mathf.Abs(p.y) > half.y) return false;
        distance = (t.TransformPoint(p) - ray.origin).magnitude;
        return true;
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
