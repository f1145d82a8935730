/*
 * Exposes the opacity of a UIPanel on the same GameObject, passing reads through unchanged and
 * clamping writes into the 0 to 1 range.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class AlphaPanel : MonoBehaviour, IUnitySerializable
{
    private UIPanel panel;

    private void Awake()
    {
        // The panel is fetched once here, so the alpha property only works after Awake has run.
        panel = GetComponent<UIPanel>();
    }

    public float alpha
    {
        get
        {
            return panel.alpha;
        }
        set
        {
            // Out-of-range values are pinned, so 1.4 stores 1 and -0.2 stores 0.
            panel.alpha = Mathf.Clamp01(value);
        }
    }

    //########################################
    // SERIALIZATION - DO NOT MODIFY
    //########################################

    public override void Unity_Serialize(int depth)
    {
    }

    public override void Unity_Deserialize(int depth)
    {
    }

    public override void Unity_RemapPPtrs(int depth)
    {
    }
}
