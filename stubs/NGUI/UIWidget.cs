// Stand-in for NGUI's UIRect, UIWidget, UIBasicSprite, UISprite, UILabel, UITexture and UIDrawCall: widgets that hold what the code sets (nothing is drawn).
using System;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public AnchorPoint() { }
        public AnchorPoint(UIntPtr dummy) { }
    }

    GameObject mGo;
    Transform mTrans;

    protected UIRect() { }
    protected UIRect(UIntPtr dummy) : base(dummy) { }

    public GameObject cachedGameObject
    {
        get
        {
            if (mGo == null) mGo = gameObject;
            return mGo;
        }
    }

    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null) mTrans = transform;
            return mTrans;
        }
    }

    public abstract float alpha { get; set; }

    /// <summary>
    /// The rect's own alpha times that of the nearest rect above it (a parent widget or panel).
    /// </summary>
    public virtual float finalAlpha
    {
        get
        {
            for (Transform t = cachedTransform.parent; t != null; t = t.parent)
            {
                UIRect rect = t.GetComponent<UIRect>();
                if (rect != null) return rect.finalAlpha * alpha;
            }
            return alpha;
        }
    }
}

public class UIWidget : UIRect
{
    public delegate void OnDimensionsChanged();

    public OnDimensionsChanged onChange;
    [SerializeField] Color mColor = Color.white;
    [SerializeField] int mWidth = 100;
    [SerializeField] int mHeight = 100;
    [SerializeField] int mDepth;
    bool mIsVisibleByAlpha = true;
    bool mIsVisibleByPanel = true;

    public UIWidget() { }
    public UIWidget(UIntPtr dummy) : base(dummy) { }

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public override float finalAlpha
    {
        get { return mIsVisibleByAlpha ? base.finalAlpha : 0f; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = Mathf.Max(value, 2); }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Mathf.Max(value, 2); }
    }

    public Vector2 localSize
    {
        get { return new Vector2(mWidth, mHeight); }
    }

    /// <summary>
    /// Shown: enabled, active in the hierarchy, not hidden or clipped out by its panel, and with a
    /// final alpha (its own times its parents') above zero.
    /// </summary>
    public bool isVisible
    {
        get
        {
            UIPanel panel = GetComponentInParent<UIPanel>();
            return mIsVisibleByPanel && finalAlpha > 0.001f && NGUITools.GetActive(this) && (panel == null || panel.IsVisible(this));
        }
    }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    /// <summary>
    /// Returns whether either flag changed.
    /// </summary>
    public bool UpdateVisibility(bool visibleByAlpha, bool visibleByPanel)
    {
        if (mIsVisibleByAlpha == visibleByAlpha && mIsVisibleByPanel == visibleByPanel) return false;
        mIsVisibleByAlpha = visibleByAlpha;
        mIsVisibleByPanel = visibleByPanel;
        return true;
    }

    // Without a renderer there is no geometry to rebuild.
    public void MarkAsChanged()
    {
    }

    public void Update()
    {
    }
}

public class UIBasicSprite : UIWidget
{
    public enum Flip
    {
        Nothing,
        Horizontally,
        Vertically,
        Both,
    }

    public Flip flip;
    float mFillAmount = 1f;

    public UIBasicSprite() { }
    public UIBasicSprite(UIntPtr dummy) : base(dummy) { }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    public string spriteName;

    public UISprite() { }
    public UISprite(UIntPtr dummy) : base(dummy) { }
}

public class UILabel : UIWidget
{
    [SerializeField] string mText = "";

    public UILabel() { }
    public UILabel(UIntPtr dummy) : base(dummy) { }

    /// <summary>
    /// Null reads back as empty; a change of text raises onChange.
    /// </summary>
    public string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (mText == value) return;
            mText = value;
            if (onChange != null) onChange();
        }
    }
}

public class UITexture : UIBasicSprite
{
    Texture mTexture;
    Material mMat;
    UIDrawCall mDrawCall;

    public UITexture() { }
    public UITexture(UIntPtr dummy) : base(dummy) { }

    /// <summary>
    /// The texture set here, else the material's.
    /// </summary>
    public Texture mainTexture
    {
        get { return mTexture != null ? mTexture : mMat != null ? mMat.mainTexture : null; }
        set { mTexture = value; }
    }

    public Material material
    {
        get { return mMat; }
        set
        {
            mMat = value;
            mDrawCall = null;
        }
    }

    /// <summary>
    /// The draw call holds its own copy of the material, made on first use.
    /// </summary>
    public UIDrawCall drawCall
    {
        get
        {
            if (mDrawCall == null)
            {
                mDrawCall = new UIDrawCall();
                mDrawCall.dynamicMaterial = mMat != null ? new Material(mMat) : new Material(Shader.Find("Unlit/Transparent Colored"));
                mDrawCall.dynamicMaterial.mainTexture = mainTexture;
            }
            return mDrawCall;
        }
    }
}

public class UIDrawCall
{
    public enum Clipping
    {
        None,
        TextureMask,
        SoftClip,
        ConstrainButDontClip,
    }

    public Material dynamicMaterial;
}
