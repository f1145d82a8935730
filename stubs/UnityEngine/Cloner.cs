// Stand-in for the engine's Instantiate copy: a GameObject hierarchy with its components' serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        internal static GameObject CloneHierarchy(GameObject original, Dictionary<Object, Object> map)
        {
            map = map ?? new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyObjects(original, null, map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            foreach (KeyValuePair<Object, Object> pair in new List<KeyValuePair<Object, Object>>(map))
            {
                if (pair.Key is Component c && !(c is Transform))
                {
                    CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map, !(c is MonoBehaviour));
                }
            }
            foreach (KeyValuePair<Object, Object> pair in new List<KeyValuePair<Object, Object>>(map))
            {
                if (pair.Value is Component c && !(c is Transform))
                {
                    EngineHost.ComponentAdded(c, false);
                }
            }
            return copy;
        }

        internal static Component CloneComponentOwner(Component original, Dictionary<Object, Object> map)
        {
            map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            CloneHierarchy(original.gameObject, map);
            return (Component)map[original];
        }

        static GameObject CopyObjects(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(original.name);
            copy.layer = original.layer;
            copy.tag = original.tag;
            copy.isStatic = original.isStatic;
            copy.SetActive(original.activeSelf);
            Transform t = copy.transform;
            Transform o = original.transform;
            if (parent != null)
            {
                t.SetParent(parent, false);
            }
            t.localPosition = o.localPosition;
            t.localRotation = o.localRotation;
            t.localScale = o.localScale;
            map[original] = copy;
            map[o] = t;
            foreach (Component c in original.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component cc = (Component)Create(c.GetType());
                copy.AttachComponent(cc);
                if (c is Behaviour b)
                {
                    ((Behaviour)cc).CopyEnabled(b);
                }
                map[c] = cc;
            }
            foreach (Transform child in o.children)
            {
                CopyObjects(child.gameObject, t, map);
            }
            return copy;
        }

        internal static object Create(Type type)
        {
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null)
            {
                return ctor.Invoke(null);
            }
            ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(UIntPtr) }, null);
            return ctor != null ? ctor.Invoke(new object[] { UIntPtr.Zero }) : Activator.CreateInstance(type, true);
        }

        // Unity copies the fields it serializes: public or [SerializeField], not [NonSerialized]; an
        // engine component keeps all its state.
        static bool Serialized(FieldInfo f)
        {
            return !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false)
                && (f.IsPublic || f.IsDefined(typeof(SerializeField), false));
        }

        static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map, bool all = false)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (all || Serialized(f))
                    {
                        f.SetValue(to, CopyValue(f.GetValue(from), map, 0));
                    }
                }
            }
        }

        // Engine objects inside the copied hierarchy become their copies; lists, arrays and
        // [Serializable] classes are copied; anything else is shared.
        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            // Past depth 7 the value is passed on as it is, so the original and the copy share it;
            // Unity's serializer goes no deeper than that limit.
            if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || depth > 7)
            {
                return value;
            }
            if (value is Object o)
            {
                return map.TryGetValue(o, out Object copy) ? copy : value;
            }
            Type type = value.GetType();
            if (value is Array array && type.GetArrayRank() == 1)
            {
                Array result = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    result.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                }
                return result;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    list.Add(CopyValue(item, map, depth + 1));
                }
                return list;
            }
            if (type.IsSerializable && !type.IsValueType && type.Assembly == typeof(Cloner).Assembly && !typeof(Delegate).IsAssignableFrom(type))
            {
                object result = Create(type);
                CopyFields(value, result, type, map);
                return result;
            }
            // Any other reference type, such as a dictionary, is shared by the original and the
            // copy. Unity does not serialize dictionaries, so its clone keeps whatever its own
            // field initializers give.
            return value;
        }
    }
}
