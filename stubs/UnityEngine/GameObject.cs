// Stand-in for UnityEngine.GameObject: components, active state, find, messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool activeSelfValue = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, new Type[0])
        {
        }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            EngineHost.objects.Add(this);
            AttachComponent(new Transform());
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>
        /// The layer setter here stores any int, unlike Unity, which rejects values outside 0 to 31
        /// with an error.
        /// </summary>
        public int layer { get; set; }

        public bool isStatic { get; set; }

        /// <summary>
        /// The tag setter here stores any string, unlike Unity, which throws a UnityException when
        /// the tag is not defined in the project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public bool activeSelf
        {
            get { return activeSelfValue; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return activeSelfValue && !destroyed && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public bool CompareTag(string tag)
        {
            // A tag that is not defined just compares unequal and gives false in this stub, unlike
            // Unity, which reports an error for an undefined tag.
            return this.tag == tag;
        }

        public void SetActive(bool value)
        {
            if (value == activeSelfValue)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            activeSelfValue = value;
            if (wasActive != activeInHierarchy)
            {
                EngineHost.ActiveChanged(this, !wasActive);
            }
        }

        internal void AttachComponent(Component c)
        {
            c.owner = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform) || componentType.IsSubclassOf(typeof(Transform)))
            {
                return transform;
            }
            foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type needed in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
                {
                    if (needed != null && !needed.IsAbstract && GetComponent(needed) == null)
                    {
                        AddComponent(needed);
                    }
                }
            }
            Component c = (Component)Cloner.Create(componentType);
            AttachComponent(c);
            EngineHost.ComponentAdded(c, EngineHost.AutoWire);
            return c;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
            {
                if (c.GetType().Name == type || c.GetType().FullName == type)
                {
                    return c;
                }
            }
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            return components.FindAll(c => type.IsInstanceOfType(c)).ToArray();
        }

        public T[] GetComponents<T>()
        {
            return components.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray();
        }

        internal void Collect(Type type, bool includeInactive, bool down, List<Component> into, bool firstOnly)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    into.Add(c);
                    if (firstOnly)
                    {
                        return;
                    }
                }
            }
            if (down)
            {
                foreach (Transform child in transform.children)
                {
                    child.gameObject.Collect(type, includeInactive, true, into, firstOnly);
                    if (firstOnly && into.Count > 0)
                    {
                        return;
                    }
                }
            }
            else if (transform.parent != null)
            {
                transform.parent.gameObject.Collect(type, includeInactive, false, into, firstOnly);
            }
        }

        List<Component> Search(Type type, bool includeInactive, bool down, bool firstOnly)
        {
            List<Component> found = new List<Component>();
            Collect(type, includeInactive, down, found, firstOnly);
            return found;
        }

        public Component GetComponentInChildren(Type type)
        {
            List<Component> found = Search(type, false, true, true);
            return found.Count > 0 ? found[0] : null;
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T));
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            return Search(type, includeInactive, true, false).ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Search(typeof(T), includeInactive, true, false).ConvertAll(c => (T)(object)c).ToArray();
        }

        public Component GetComponentInParent(Type type)
        {
            List<Component> found = Search(type, false, false, true);
            return found.Count > 0 ? found[0] : null;
        }

        public T GetComponentInParent<T>()
        {
            return (T)(object)GetComponentInParent(typeof(T));
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                bool rooted = name.StartsWith("/");
                string rest = rooted ? name.Substring(1) : name;
                string[] parts = rest.Split(new[] { '/' }, 2);
                foreach (GameObject go in EngineHost.objects.ToArray())
                {
                    if (go.name == parts[0] && go.activeInHierarchy && (!rooted || go.transform.parent == null))
                    {
                        Transform found = go.transform.Find(parts[1]);
                        if (found != null && found.gameObject.activeInHierarchy)
                        {
                            return found.gameObject;
                        }
                    }
                }
                return null;
            }
            foreach (GameObject go in EngineHost.objects)
            {
                if (go.name == name && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        // Calls the method on every MonoBehaviour of an active object, with the value when it takes one.
        internal bool Deliver(string methodName, object value)
        {
            if (!activeInHierarchy)
            {
                return false;
            }
            bool any = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed)
                {
                    continue;
                }
                MethodInfo m = EngineHost.FindMethod(c.GetType(), methodName, value);
                if (m != null)
                {
                    any = true;
                    EngineHost.Call(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
            return any;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.DestroyNow();
            }
            bool wasActive = activeInHierarchy;
            for (int i = components.Count - 1; i >= 0; i--)
            {
                if (components[i] is MonoBehaviour mb)
                {
                    EngineHost.Retire(mb, wasActive);
                }
            }
            transform.SetParent(null, false);
            foreach (Component c in components)
            {
                c.destroyed = true;
            }
            EngineHost.objects.Remove(this);
            base.DestroyNow();
        }
    }
}
