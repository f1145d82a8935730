// Stand-in for NGUI's UIProgressBar, UISlider and UIScrollBar: values kept within 0..1.
using System;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public UIWidget backgroundWidget;
    float mValue = 1f;

    public UIProgressBar() { }
    public UIProgressBar(UIntPtr dummy) : base(dummy) { }

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}

public class UISlider : UIProgressBar
{
    public UISlider() { }
    public UISlider(UIntPtr dummy) : base(dummy) { }
}

public class UIScrollBar : UISlider
{
    float mSize = 1f;

    public UIScrollBar() { }
    public UIScrollBar(UIntPtr dummy) : base(dummy) { }

    /// <summary>
    /// The share of the track the bar covers.
    /// </summary>
    public float barSize
    {
        get { return mSize; }
        set { mSize = Mathf.Clamp01(value); }
    }
}
