// Stand-in for NGUI's EventDelegate: the callback lists that buttons, toggles, inputs and tweens run.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    public bool oneShot;
    Callback mCallback;

    /// <summary>
    /// Only the delegate is kept. NGUI's EventDelegate also records a MonoBehaviour target and
    /// method name so that the callback can be serialized, which this stub never does.
    /// </summary>
    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    /// <summary>
    /// A callback on a destroyed component no longer runs.
    /// </summary>
    public bool isValid
    {
        get
        {
            if (mCallback == null) return false;
            UnityEngine.Object target = mCallback.Target as UnityEngine.Object;
            return !(mCallback.Target is UnityEngine.Object) || target != null;
        }
    }

    /// <summary>
    /// Runs only the stored delegate. NGUI's version can also look up a target's method by name and
    /// pass it parameters, which this stub cannot do.
    /// </summary>
    public bool Execute()
    {
        if (!isValid) return false;
        mCallback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback) return ((Callback)obj).Equals(mCallback);
        EventDelegate del = obj as EventDelegate;
        return del != null && object.Equals(del.mCallback, mCallback);
    }

    public override int GetHashCode()
    {
        return mCallback != null ? mCallback.GetHashCode() : 0;
    }

    /// <summary>
    /// Runs each delegate in order; a failing one is logged and the rest still run, and one-shot
    /// delegates are removed once run.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del != null)
            {
                try
                {
                    del.Execute();
                }
                catch (Exception ex)
                {
                    Debug.LogError(ex.ToString());
                }
                if (i >= list.Count) break;
                if (list[i] != del) continue;
                if (del.oneShot)
                {
                    list.RemoveAt(i);
                    continue;
                }
            }
            ++i;
        }
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    /// <summary>
    /// A callback already in the list is not added twice.
    /// </summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
        {
            if (del != null && del.Equals(callback)) return del;
        }
        EventDelegate ed = new EventDelegate(callback);
        ed.oneShot = oneShot;
        list.Add(ed);
        return ed;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (list != null && ev != null && !list.Contains(ev)) list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list != null && list.Remove(new EventDelegate(callback));
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        return list != null && list.Remove(ev);
    }
}
