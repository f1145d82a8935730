/*
 * Holds the settings for showing and hiding a UI panel: depth, position, rotation, scale and
 * transparency for each state, the in and out transition lengths and curves, and the names of
 * methods to call on a target object. The uiPanel property gets the required UIPanel on first use
 * and, in the same step, looks up the PMScreen that owns this panel, so owningScreen is set only
 * once that property has been read.
 */
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class PMPanel : MonoBehaviour
{
    public string panelName;

    // parenting - we set this one up.
    public PMScreen owningScreen;
    UIPanel _uipanel = null;

    public UIPanel uiPanel
    {
        get
        {
            // The panel is cached after the first read and the owner search runs only then, so a
            // panel moved under another screen later keeps its old owningScreen.
            if (_uipanel == null)
            {
                _uipanel = GetComponent<UIPanel>();
                Transform parent = _uipanel.transform;
                // GetComponentInParent checks this object and its ancestors but skips inactive
                // ones, so the manual walk below also reaches screens on disabled objects.
                owningScreen = parent.GetComponentInParent<PMScreen>();
                while (owningScreen == null)
                {
                    parent = parent.transform.parent;
                    if (parent == null)
                    {
                        Debug.LogError("Failed to find PMPanel owner - PMScreen");
                        break;
                    }
                    owningScreen = parent.GetComponent<PMScreen>();
                    // A PMScreen on the same object as UIRoot ends the walk with an error, but
                    // that screen stays assigned.
                    if (owningScreen != null && owningScreen.GetComponent<UIRoot>() != null)
                    {
                        Debug.LogError("Failed to find PMPanel owner - PMScreen");
                        break;
                    }
                }
            }
            return _uipanel;
        }
    }

    // widget depth specifics
    public int DepthVisible = 0;
    public int DepthHidden = 0;

    // transform specifics
    public Vector3 PositionWhenVisible = Vector3.zero;
    public Vector3 PositionWhenHidden = Vector3.zero;
    public Vector3 PositionWhenHidingModifier = Vector3.one;
    public Vector3 PositionWhenShowingModifier = Vector3.one;

    // transform specifics
    public Quaternion RotationWhenVisible = Quaternion.identity;
    public Quaternion RotationWhenHidden = Quaternion.identity;

    // transform specifics
    public Vector3 ScaleWhenVisible = Vector3.one;
    public Vector3 ScaleWhenHidden = Vector3.one;

    // fade in/out specifics
    public bool FadeOnTransition = false;
    public float TransparencyWhenVisible = 1.0f;
    /// <summary>
    /// Both values default to 1, so a fade shows no change until one of them is lowered.
    /// </summary>
    public float TransparencyWhenHidden = 1.0f;

    // transitioning specifics
    public float TransitionDurationIn = 1.0f;
    /// <summary>
    /// The default curves run linearly from (0,0) to (1,1), so progress equals the elapsed fraction
    /// of the transition.
    /// </summary>
    public AnimationCurve TransitionCurveIn = AnimationCurve.Linear(0.0f, 0.0f, 1.0f, 1.0f);
    public float TransitionDurationOut = 1.0f;
    public AnimationCurve TransitionCurveOut = AnimationCurve.Linear(0.0f, 0.0f, 1.0f, 1.0f);

    // when this panel is shown or hidden, call this function/gameobject
    // so you can control other things about visibility
    public bool HasEventFunctions = false;
    public GameObject CallTarget;
    public string CallOnShowFunctionName;
    public string CallAfterShowFunctionName;
    public string CallOnHideFunctionName;
    public string CallAfterHideFunctionName;

    public bool IsVisible = false;
    public bool ShowOnStart = true;
}
