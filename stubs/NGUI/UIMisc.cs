// Stand-in for the NGUI types the code only names, stores or creates through the type activators (no behaviour of their own is called).
using System;
using UnityEngine;

/// <summary>
/// Only stores relativeSize. NGUI's UIStretch resizes its object to that share of the screen or of
/// a container, which this empty stub never does.
/// </summary>
public class UIStretch : MonoBehaviour
{
    public Vector2 relativeSize = Vector2.one;

    public UIStretch() { }
    public UIStretch(UIntPtr dummy) : base(dummy) { }
}

/// <summary>
/// Does nothing here. NGUI's UIRoot scales its hierarchy to fit the screen.
/// </summary>
public class UIRoot : MonoBehaviour
{
    public UIRoot() { }
    public UIRoot(UIntPtr dummy) : base(dummy) { }
}

public class UIAtlas : MonoBehaviour
{
}

public class BMGlyph
{
}

public class BMSymbol
{
}

public class UISpriteData
{
    public UISpriteData() { }
    public UISpriteData(UIntPtr dummy) { }
}

public class UIPopupList : UIWidgetContainer
{
    public UIPopupList() { }
    public UIPopupList(UIntPtr dummy) : base(dummy) { }
}

public class UIPlaySound : MonoBehaviour
{
    public UIPlaySound() { }
    public UIPlaySound(UIntPtr dummy) : base(dummy) { }
}

public class UIPlayTween : MonoBehaviour
{
    public UIPlayTween() { }
    public UIPlayTween(UIntPtr dummy) : base(dummy) { }
}

public class UISavedOption : MonoBehaviour
{
    public UISavedOption() { }
    public UISavedOption(UIntPtr dummy) : base(dummy) { }
}

public class UIShowControlScheme : MonoBehaviour
{
    public UIShowControlScheme() { }
    public UIShowControlScheme(UIntPtr dummy) : base(dummy) { }
}

public class UISnapshotPoint : MonoBehaviour
{
    public UISnapshotPoint() { }
    public UISnapshotPoint(UIntPtr dummy) : base(dummy) { }
}

public class UISoundVolume : MonoBehaviour
{
    public UISoundVolume() { }
    public UISoundVolume(UIntPtr dummy) : base(dummy) { }
}

public class UISpriteAnimation : MonoBehaviour
{
    public UISpriteAnimation() { }
    public UISpriteAnimation(UIntPtr dummy) : base(dummy) { }
}

public class UITextList : MonoBehaviour
{
    public UITextList() { }
    public UITextList(UIntPtr dummy) : base(dummy) { }
}

public class UIToggledComponents : MonoBehaviour
{
    public UIToggledComponents() { }
    public UIToggledComponents(UIntPtr dummy) : base(dummy) { }
}

public class UIToggledObjects : MonoBehaviour
{
    public UIToggledObjects() { }
    public UIToggledObjects(UIntPtr dummy) : base(dummy) { }
}

public class UITooltip : MonoBehaviour
{
    public UITooltip() { }
    public UITooltip(UIntPtr dummy) : base(dummy) { }
}

public class UIViewport : MonoBehaviour
{
    public UIViewport() { }
    public UIViewport(UIntPtr dummy) : base(dummy) { }
}

public class UIWrapContent : MonoBehaviour
{
    public UIWrapContent() { }
    public UIWrapContent(UIntPtr dummy) : base(dummy) { }
}
