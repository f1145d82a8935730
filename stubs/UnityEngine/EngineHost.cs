// Stand-in only: the host's side of the engine stand-in (frames, scenes, input, paths), used by the player and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal sealed class PendingInvoke
        {
            internal string methodName;
            internal float at;
            internal float repeat;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<KeyValuePair<string, bool>> levelLoads = new List<KeyValuePair<string, bool>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static readonly List<Component> wiring = new List<Component>();
        static bool inFrame;
        static string persistentDataPath;

        // Called with the scene name when the code loads a level (after the old scene is gone, between frames).
        public static Action<string> SceneLoader;

        // Set by Application.Quit.
        public static bool QuitRequested;

        // When set, AddComponent gives each unset public or [SerializeField] field of a component type
        // a new child object named after the field with a component of that type.
        public static bool AutoWire;

        public static string ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static string PersistentDataPath
        {
            get
            {
                // Unity builds this folder from the company and product names. Here it comes from
                // GAME_DATA_PATH, or else a fixed folder under local application data, and it is
                // created again on every read.
                if (persistentDataPath == null)
                {
                    persistentDataPath = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                    if (string.IsNullOrEmpty(persistentDataPath))
                    {
                        persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GameStandIn");
                    }
                }
                Directory.CreateDirectory(persistentDataPath);
                return persistentDataPath;
            }
            set
            {
                persistentDataPath = value;
                PlayerPrefs.Unload();
            }
        }

        public static void PressKey(KeyCode key)
        {
            Input.Queue(key);
        }

        public static void Touch(Vector2 screenPoint)
        {
            Input.QueueTouch(screenPoint);
        }

        // A finger pressed at from, moved to to over that many frames with the left button held, then
        // lifted.
        public static void Drag(Vector2 from, Vector2 to, int frames)
        {
            List<Vector2> points = new List<Vector2>();
            for (int i = 0; i <= frames; i++)
            {
                points.Add(from + (to - from) * ((float)i / frames));
            }
            Input.QueueDrag(points);
        }

        // One frame: level loads, pending Awake/OnEnable, Start, OnMouseDown, Update, invokes,
        // coroutines, LateUpdate, end-of-frame coroutines, destroys.
        public static void Frame(float deltaTime = 1f / 30f)
        {
            LoadLevels();
            inFrame = true;
            try
            {
                foreach (MonoBehaviour mb in pendingAwake.ToArray())
                {
                    if (!mb.destroyed && mb.gameObject.activeInHierarchy)
                    {
                        Wake(mb);
                    }
                }
                Input.BeginFrame();
                Time.Advance(deltaTime);
                foreach (MonoBehaviour mb in behaviours.ToArray())
                {
                    if (mb.awoken && !mb.started && !mb.destroyed && mb.isActiveAndEnabled)
                    {
                        mb.started = true;
                        Message(mb, "Start");
                    }
                }
                if (Input.GetMouseButtonDown(0))
                {
                    // Only OnMouseDown is sent, and only for the left button; Unity also sends
                    // OnMouseUp, OnMouseDrag, OnMouseEnter and the other mouse messages.
                    MouseDown();
                }
                // No FixedUpdate message is sent in a frame, where Unity sends it on its fixed
                // time step before Update.
                Run("Update");
                RunInvokes();
                Resume(c => !c.atEndOfFrame && c.stepFrame < Time.frameCount && Time.time >= c.resumeAt);
                Run("LateUpdate");
                Resume(c => c.atEndOfFrame);
                // Destroys come last, after the end-of-frame coroutines, so those coroutines still
                // see objects destroyed this frame. Unity removes them after the update loop and
                // before rendering, which is ahead of WaitForEndOfFrame.
                foreach (KeyValuePair<Object, float> d in destroys.ToArray())
                {
                    if (d.Value <= Time.time)
                    {
                        destroys.Remove(d);
                        if (d.Key)
                        {
                            d.Key.DestroyNow();
                        }
                    }
                }
            }
            finally
            {
                inFrame = false;
                Input.EndFrame();
            }
        }

        // OnMouseDown goes to the object whose collider is under the pointer, seen from the main camera.
        static void MouseDown()
        {
            Camera camera = Camera.main;
            RaycastHit hit;
            if (camera != null && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit) && hit.collider != null)
            {
                hit.collider.gameObject.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
            }
        }

        // Frames for that much stand-in time (unscaled, so a paused game still runs them).
        public static void RunFor(float seconds, float deltaTime = 1f / 30f)
        {
            float end = Time.unscaledTime + seconds - deltaTime * 0.5f;
            do
            {
                Frame(deltaTime);
            }
            while (Time.unscaledTime < end && !QuitRequested);
        }

        // Destroys every object and resets the clock, the input and the stand-in's statics.
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null)
                {
                    go.DestroyNow();
                }
            }
            objects.Clear();
            behaviours.Clear();
            pendingAwake.Clear();
            running.Clear();
            destroys.Clear();
            levelLoads.Clear();
            wiring.Clear();
            inFrame = false;
            QuitRequested = false;
            AutoWire = false;
            SceneLoader = null;
            Time.Reset();
            Random.seed = 0;
            Input.Reset();
            Application.Reset();
            PlayerPrefs.Unload();
            Serialization.SerializedStateWriter.Instance.Clear();
            Serialization.PPtrRemapper.Instance.Clear();
        }

        internal static void LoadLevel(string name, bool additive)
        {
            levelLoads.Add(new KeyValuePair<string, bool>(name, additive));
        }

        static void LoadLevels()
        {
            while (levelLoads.Count > 0)
            {
                KeyValuePair<string, bool> load = levelLoads[0];
                levelLoads.RemoveAt(0);
                if (!load.Value)
                {
                    foreach (GameObject go in objects.ToArray())
                    {
                        if (go.transform.parent == null && !go.keepOnLoad)
                        {
                            go.DestroyNow();
                        }
                    }
                }
                Application.loadedLevelName = load.Key;
                if (SceneLoader == null)
                {
                    Debug.LogError("Level '" + load.Key + "' couldn't be loaded: no scene loader is set.");
                }
                else
                {
                    SceneLoader(load.Key);
                }
            }
        }

        internal static void ComponentAdded(Component c, bool wire)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                behaviours.Add(mb);
                pendingAwake.Add(mb);
            }
            if (wire)
            {
                Wire(c);
            }
            if (mb != null && inFrame && c.gameObject.activeInHierarchy)
            {
                Wake(mb);
            }
        }

        // Awake (once, inside a frame or when its object is activated) then OnEnable, for a behaviour whose object is active.
        static void Wake(MonoBehaviour mb, bool activated = false)
        {
            if (!mb.awoken)
            {
                // Outside a frame, a behaviour that is added or cloned waits for the next Frame
                // for its Awake and OnEnable; Unity calls them at once from AddComponent or
                // Instantiate on an active object. Activating its object still wakes it at once
                // here.
                if (!inFrame && !activated)
                {
                    return;
                }
                mb.awoken = true;
                pendingAwake.Remove(mb);
                Message(mb, "Awake");
            }
            if (!mb.enableCalled && !mb.destroyed && mb.isActiveAndEnabled)
            {
                mb.enableCalled = true;
                Message(mb, "OnEnable");
            }
        }

        static void Disable(MonoBehaviour mb)
        {
            if (mb.enableCalled)
            {
                mb.enableCalled = false;
                Message(mb, "OnDisable");
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.enabled)
            {
                if (mb.awoken && mb.gameObject.activeInHierarchy)
                {
                    Wake(mb);
                }
            }
            else
            {
                Disable(mb);
            }
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            List<MonoBehaviour> affected = new List<MonoBehaviour>();
            CollectAffected(go, affected, true);
            foreach (MonoBehaviour mb in affected)
            {
                if (mb.destroyed)
                {
                    continue;
                }
                if (nowActive)
                {
                    Wake(mb, true);
                }
                else
                {
                    Disable(mb);
                    StopAll(mb);
                }
            }
        }

        static void CollectAffected(GameObject go, List<MonoBehaviour> into, bool top)
        {
            if (!top && !go.activeSelf)
            {
                return;
            }
            foreach (Component c in go.components)
            {
                if (c is MonoBehaviour mb)
                {
                    into.Add(mb);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                CollectAffected(child.gameObject, into, false);
            }
        }

        // OnDisable and OnDestroy for a behaviour that goes away.
        internal static void Retire(MonoBehaviour mb, bool wasActive)
        {
            Disable(mb);
            StopAll(mb);
            mb.invokes.Clear();
            if (mb.awoken)
            {
                Message(mb, "OnDestroy");
            }
            behaviours.Remove(mb);
            pendingAwake.Remove(mb);
            // Gone for good: leaving an inactive parent as its object goes wakes it no more.
            mb.destroyed = true;
        }

        internal static void ScheduleDestroy(Object obj, float at)
        {
            destroys.Add(new KeyValuePair<Object, float>(obj, at));
        }

        internal static void Quit()
        {
            // OnApplicationQuit goes at once to every awoken behaviour that is not destroyed,
            // whether or not its object is active. Frames go on until the host stops calling
            // Frame, while Unity sends it as the player shuts down.
            QuitRequested = true;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.awoken && !mb.destroyed)
                {
                    Message(mb, "OnApplicationQuit");
                }
            }
            PlayerPrefs.Save();
        }

        internal static Object[] TypedArray(Type type, List<Object> items)
        {
            Array array = Array.CreateInstance(type, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                array.SetValue(items[i], i);
            }
            return array as Object[] ?? items.ToArray();
        }

        static void Run(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.started && !mb.destroyed && mb.isActiveAndEnabled)
                {
                    Message(mb, message);
                }
            }
        }

        static void RunInvokes()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                foreach (PendingInvoke i in mb.invokes.ToArray())
                {
                    if (i.at > Time.time || mb.destroyed || !mb.invokes.Contains(i))
                    {
                        continue;
                    }
                    if (i.repeat > 0f)
                    {
                        i.at += i.repeat;
                    }
                    else
                    {
                        mb.invokes.Remove(i);
                    }
                    MethodInfo m = FindMethod(mb.GetType(), i.methodName, null);
                    if (m == null)
                    {
                        Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + i.methodName + " couldn't be called.");
                    }
                    else
                    {
                        Call(mb, m, null);
                    }
                }
            }
        }

        static void Message(MonoBehaviour mb, string name)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, null);
            if (m != null)
            {
                object result = Call(mb, m, null);
                // Any message whose method returns an IEnumerator is run as a coroutine, Awake and
                // Update included; Unity does not run Awake or Update as coroutines.
                if (result is IEnumerator routine)
                {
                    mb.StartCoroutine(routine);
                }
            }
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        // An instance method of the type or its bases below MonoBehaviour, taking no argument or one
        // that the value fits.
        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            string key = type.FullName + ":" + name + ":" + (value == null ? "" : value.GetType().FullName);
            if (methods.TryGetValue(key, out MethodInfo found))
            {
                return found;
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.ContainsGenericParameters)
                    {
                        continue;
                    }
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value)))
                    {
                        found = m;
                        break;
                    }
                    if (ps.Length == 0 && found == null)
                    {
                        found = m;
                    }
                }
            }
            methods[key] = found;
            return found;
        }

        internal static void Step(Coroutine co)
        {
            if (!running.Contains(co))
            {
                running.Add(co);
            }
            co.stepFrame = Time.frameCount;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Stop(co);
                    return;
                }
                if (co.done)
                {
                    return;
                }
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0)
                    {
                        Stop(co);
                        return;
                    }
                    continue;
                }
                object y = top.Current;
                co.resumeAt = 0f;
                co.atEndOfFrame = y is WaitForEndOfFrame;
                co.waitingFor = y as Coroutine;
                if (y is IEnumerator nested)
                {
                    co.stack.Push(nested);
                    continue;
                }
                if (y is WaitForSeconds w)
                {
                    co.resumeAt = Time.time + w.seconds;
                }
                // Any other yielded value, such as null, WaitForFixedUpdate or an async operation,
                // resumes on the next frame's pass. Unity waits for the fixed step or for the
                // operation to finish instead.
                return;
            }
        }

        static void Resume(Predicate<Coroutine> due)
        {
            foreach (Coroutine co in running.ToArray())
            {
                if (!co.done && due(co) && (co.waitingFor == null || co.waitingFor.done))
                {
                    Step(co);
                }
            }
        }

        internal static void Stop(Coroutine co)
        {
            co.done = true;
            running.Remove(co);
            co.owner.coroutines.Remove(co);
        }

        static void StopAll(MonoBehaviour mb)
        {
            foreach (Coroutine co in mb.coroutines.ToArray())
            {
                Stop(co);
            }
        }

        internal static List<Object> FindObjects(Type type, bool includeInactive)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in objects)
            {
                if (!includeInactive && !go.activeInHierarchy)
                {
                    continue;
                }
                if (type.IsInstanceOfType(go))
                {
                    found.Add(go);
                }
                foreach (Component c in go.components)
                {
                    if (type.IsInstanceOfType(c))
                    {
                        found.Add(c);
                    }
                }
            }
            return found;
        }

        // As a scene that wires every reference: each unset public or [SerializeField] field of a
        // component type gets a new child object named after the field with that component (or the
        // component being wired up the chain, when it is of that type); arrays and lists start empty.
        internal static void Wire(Component c)
        {
            wiring.Add(c);
            try
            {
                for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        Type ft = f.FieldType;
                        if (f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true)) || f.IsDefined(typeof(NonSerializedAttribute), true)
                            || f.GetValue(c) != null && !(f.GetValue(c) is Object existing && existing == null))
                        {
                            continue;
                        }
                        if (ft.IsArray && ft.GetArrayRank() == 1)
                        {
                            f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                        }
                        else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                        {
                            f.SetValue(c, Activator.CreateInstance(ft));
                        }
                        else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && ft != typeof(Component) && ft != typeof(Behaviour) && ft != typeof(MonoBehaviour))
                        {
                            Component up = wiring.FindLast(w => ft.IsInstanceOfType(w));
                            if (up == null)
                            {
                                GameObject child = new GameObject(f.Name);
                                child.transform.SetParent(c.transform, false);
                                up = child.AddComponent(ft);
                            }
                            f.SetValue(c, up);
                        }
                    }
                }
            }
            finally
            {
                wiring.Remove(c);
            }
        }
    }
}
