// Stand-in for NGUI's UIToggle: a checkbox or option button; a tap flips it, and in a group only one stays on.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
    static List<UIToggle> mList = new List<UIToggle>();

    public static UIToggle current;

    public int group;
    public bool startsActive;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool mIsActive = true;
    bool mStarted;

    public UIToggle() { }
    public UIToggle(UIntPtr dummy) : base(dummy) { }

    /// <summary>
    /// Before Start this only sets the starting state. In a group the toggle that is on can't be
    /// turned off this way unless optionCanBeNone.
    /// </summary>
    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted) startsActive = value;
            else if (group == 0 || value || optionCanBeNone) Set(value);
        }
    }

    void OnEnable()
    {
        mList.Add(this);
    }

    void OnDisable()
    {
        mList.Remove(this);
    }

    void Start()
    {
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        Collider col = GetComponent<Collider>();
        if (enabled && (col == null || col.enabled)) value = !value;
    }

    /// <summary>
    /// Turning on a toggle of a group turns the group's others off; a change runs onChange with
    /// current set to this toggle.
    /// </summary>
    public void Set(bool state)
    {
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            return;
        }
        if (mIsActive == state) return;
        if (group != 0 && state)
        {
            for (int i = 0, imax = mList.Count; i < imax; )
            {
                UIToggle cb = mList[i];
                if (cb != this && cb.group == group) cb.Set(false);
                if (mList.Count != imax)
                {
                    imax = mList.Count;
                    i = 0;
                }
                else ++i;
            }
        }
        mIsActive = state;
        if (current == null)
        {
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }
}
