// Stand-in for UnityEngine.Input, KeyCode, Touch and TouchPhase: keys and touches fed by EngineHost.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Delete = 127,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        Mouse0 = 323,
        Mouse1 = 324,
        Mouse2 = 325
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly List<KeyCode> queuedKeys = new List<KeyCode>();
        static readonly List<Vector2> queuedTouches = new List<Vector2>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
        static readonly List<Touch> current = new List<Touch>();
        static readonly List<Vector2> path = new List<Vector2>();
        static bool dragging;

        /// <summary>
        /// Nothing here reads this: taps and drags press Mouse0 whatever its value, while Unity
        /// turns touches into mouse input only while it is true.
        /// </summary>
        public static bool simulateMouseWithTouches { get; set; } = true;
        /// <summary>
        /// Fixed at true here; Unity reports whether the device actually supports touch.
        /// </summary>
        public static bool touchSupported { get { return true; } }
        public static Vector3 mousePosition { get; private set; }

        public static int touchCount
        {
            get { return current.Count; }
        }

        public static Touch GetTouch(int index)
        {
            return current[index];
        }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyDown(string name) { return down.Contains(KeyNamed(name)); }
        public static bool GetMouseButtonDown(int button) { return down.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButton(int button) { return held.Contains(KeyCode.Mouse0 + button); }

        // The engine's key names: "escape", "space", "return", "up", "left" ...
        static KeyCode KeyNamed(string name)
        {
            KeyCode key;
            if (Enum.TryParse(name, true, out key) || Enum.TryParse(name + "Arrow", true, out key))
            {
                return key;
            }
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        internal static void Queue(KeyCode key)
        {
            queuedKeys.Add(key);
        }

        internal static void QueueTouch(Vector2 point)
        {
            queuedTouches.Add(point);
        }

        internal static void QueueDrag(IEnumerable<Vector2> points)
        {
            path.AddRange(points);
        }

        // A queued key is down (and held) for one frame and up the next; a queued touch is a tap:
        // Began (with the left button down) for one frame, Ended (button up) the next. A queued drag
        // presses at its first point, moves through the others one a frame with the button held, and
        // lifts the frame after the last.
        internal static void BeginFrame()
        {
            foreach (Touch t in current.ToArray())
            {
                current.Remove(t);
                if (t.phase == TouchPhase.Began || (dragging && path.Count == 0))
                {
                    current.Add(new Touch { fingerId = t.fingerId, position = t.position, phase = TouchPhase.Ended });
                }
            }
            if (path.Count > 0)
            {
                current.Clear();
                current.Add(new Touch { position = path[0], phase = dragging ? TouchPhase.Moved : TouchPhase.Began });
                mousePosition = path[0];
                path.RemoveAt(0);
                if (dragging)
                {
                    held.Add(KeyCode.Mouse0);
                }
                else
                {
                    queuedKeys.Add(KeyCode.Mouse0);
                }
                dragging = true;
            }
            else if (dragging)
            {
                dragging = false;
                held.Remove(KeyCode.Mouse0);
            }
            else if (queuedTouches.Count > 0)
            {
                Vector2 p = queuedTouches[0];
                queuedTouches.RemoveAt(0);
                current.Add(new Touch { fingerId = current.Count, position = p, phase = TouchPhase.Began });
                mousePosition = p;
                queuedKeys.Add(KeyCode.Mouse0);
            }
            foreach (KeyCode k in queuedKeys)
            {
                down.Add(k);
                held.Add(k);
            }
            queuedKeys.Clear();
        }

        internal static void EndFrame()
        {
            up.Clear();
            foreach (KeyCode k in down)
            {
                held.Remove(k);
                up.Add(k);
            }
            down.Clear();
        }

        internal static void Reset()
        {
            queuedKeys.Clear();
            queuedTouches.Clear();
            down.Clear();
            held.Clear();
            up.Clear();
            current.Clear();
            path.Clear();
            dragging = false;
            mousePosition = Vector3.zero;
        }
    }
}
