/*
 * Describes one show or hide move of a panel, and in InitTransition resolves the start and end
 * position, rotation, scale and alpha from the panel's own settings or from per-transition
 * overrides. A started flag makes InitTransition run once until EndTransition clears it, so the
 * resolved values stay fixed while the transition is played elsewhere. A chained panel can be
 * brought along: it is placed on the opposite side, reparented under the main panel and given the
 * opposite visibility. The serialization methods write and read every persisted field in one fixed
 * order, with references and vectors written only below a depth limit.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[System.Serializable]
public class PMTransition : IUnitySerializable
{
    /// <summary>
    /// The panel being moved; InitTransition reads all its hidden and visible settings, so it must
    /// be set before that call.
    /// </summary>
    [HideInInspector]
    public PMPanel pmPanel;
    [HideInInspector]
    public PMScreen pmScreen;
    /// <summary>
    /// Panel carried along with pmPanel when hasChainedPanel is set; SetHasChainedPanel and
    /// InitTransition both dereference it.
    /// </summary>
    [HideInInspector]
    public PMPanel chainedPanel;
    [HideInInspector]
    public Transform originalChainedPanelParent;
    public string targetScreenName;
    public string targetPanelName;
    public bool hideAllOthers;
    public bool hide;
    public bool hasChainedPanel;

    public OnTransition OnTransitionComplete;
    public OnTransition OnTransitionStart;

    /// <summary>
    /// Not persisted; it guards InitTransition so that repeated calls before EndTransition keep the
    /// first resolved values.
    /// </summary>
    private bool started = false;

    #region TRANSITION_VARS
    /// <summary>
    /// Only the Show and Hide values select a branch in InitTransition.
    /// </summary>
    public TransitionOperation view; //hiding or showing
    public Vector3 posFrom = Vector3.one;
    public Vector3 posTo = Vector3.one;
    public Vector3 scaleFrom = Vector3.one;
    public Vector3 scaleTo = Vector3.one;
    public Quaternion rotFrom = Quaternion.identity;
    public Quaternion rotTo = Quaternion.identity;
    /// <summary>
    /// InitTransition overwrites both alpha ends in either branch, so these initial values are only
    /// placeholders.
    /// </summary>
    public float alphaFrom = 0.5f;
    public float alphaTo = 0.5f;
    public string finishedFunctionCallName = "";

    /// <summary>
    /// Both timers are reset to zero by InitTransition; nothing in this class advances them.
    /// </summary>
    public float currentTransitionTime;
    public float transitionDeltaTime;
    public string chainedPanelName;
    public bool overrideHiddenPosition = false;
    public bool overrrideShowingPosition = false;
    public Vector3 hidePosOverride;
    public Vector3 showPosOverride;
    /// <summary>
    /// A negative value means unset, and InitTransition then picks the override or the panel
    /// default; zero or more is kept as given.
    /// </summary>
    public float transitionDuration = -1;

    public bool overrideHidingMod = false;
    public bool overrideShowingMod = false;
    public bool overrideInDuration = false;
    public float durationInValue;
    public bool overrideOutDuration = false;
    public float durationOutValue;
    /// <summary>
    /// Multiplied componentwise into the hidden end position, so (-1, 1, 1) mirrors it across x;
    /// used only when the matching override flag is true.
    /// </summary>
    public Vector3 hidingDirectionModifier = Vector3.one;
    public Vector3 showingDirectionModifier = Vector3.one;
    public bool fadeOnTransition;

    /// <summary>
    /// Starts at the enum's zero value; PMTransitionTrigger compares it against each incoming
    /// event.
    /// </summary>
    public AnimationOrTween.Trigger tweenTrigger = 0;
    #endregion

    /// <summary>
    /// The duration defaults to -1 so that InitTransition chooses one; the two callbacks are stored
    /// but not invoked in this class.
    /// </summary>
    public PMTransition(PMScreen s, PMPanel p, TransitionOperation op, float duration = -1, OnTransition onStart = null, OnTransition onComplete = null)
    {
        this.pmScreen = s;
        this.pmPanel = p;
        this.view = op;
        this.transitionDuration = duration;
        this.OnTransitionComplete = onComplete;
        this.OnTransitionStart = onStart;
    }

    /// <summary>
    /// Each override setter raises its flag and stores the vector, which InitTransition then uses
    /// instead of the panel's position in both the Show and Hide branches.
    /// </summary>
    public void OverrideShownPosition(Vector3 v)
    {
        this.overrrideShowingPosition = true;
        this.showPosOverride = v;
    }

    public void OverrideHiddenPosition(Vector3 v)
    {
        this.overrideHiddenPosition = true;
        this.hidePosOverride = v;
    }

    /// <summary>
    /// Requires chainedPanel to be assigned first; it records the parent the panel has before any
    /// reparenting.
    /// </summary>
    public void SetHasChainedPanel()
    {
        this.hasChainedPanel = true;
        this.originalChainedPanelParent = chainedPanel.transform.parent;
    }

    public void InitTransition()
    {
        // A second call before EndTransition returns here with nothing changed.
        if (started) return;
        started = true;
        this.currentTransitionTime = 0.0f;
        this.transitionDeltaTime = 0.0f;
        if (this.view == TransitionOperation.Show)
        {
            // The hidden position is scaled componentwise by the showing modifier; for example,
            // hidden (400, 0, 0) with modifier (-1, 1, 1) starts the show at (-400, 0, 0). The
            // visible end is not scaled.
            this.posFrom = overrideHiddenPosition ? hidePosOverride : pmPanel.PositionWhenHidden;
            this.posFrom.Scale(overrideShowingMod ? showingDirectionModifier : pmPanel.PositionWhenShowingModifier);
            this.posTo = overrrideShowingPosition ? showPosOverride : pmPanel.PositionWhenVisible;
            this.rotFrom = pmPanel.RotationWhenHidden;
            this.rotTo = pmPanel.RotationWhenVisible;
            this.scaleFrom = pmPanel.ScaleWhenHidden;
            this.scaleTo = pmPanel.ScaleWhenVisible;
            // With fadeOnTransition the alpha runs from 0 to 1 regardless of the panel's
            // transparency settings.
            this.alphaFrom = fadeOnTransition ? 0 : pmPanel.TransparencyWhenHidden;
            this.alphaTo = fadeOnTransition ? 1 : pmPanel.TransparencyWhenVisible;
            // The after-show name is only taken when event functions are on, a call target is
            // present and the name is non-empty; otherwise the previous finishedFunctionCallName
            // stays.
            if (pmPanel.HasEventFunctions && pmPanel.CallTarget && pmPanel.CallAfterShowFunctionName != "")
            {
                finishedFunctionCallName = pmPanel.CallAfterShowFunctionName;
            }

            // Visibility flips at the start rather than the end, so the chained-panel step below
            // already reads the new state.
            pmPanel.IsVisible = true;

            // Duration priority: a value already at zero or more wins, then durationInValue if
            // overrideInDuration is set, then the panel's TransitionDurationIn. For example, -1
            // with the override off and the panel at 0.3 gives 0.3.
            if (this.overrideInDuration && transitionDuration < 0)
                this.transitionDuration = this.durationInValue;
            else if (transitionDuration < 0)
                this.transitionDuration = pmPanel.TransitionDurationIn;
        }
        else if (this.view == TransitionOperation.Hide)
        {
            this.posFrom = overrrideShowingPosition ? showPosOverride : pmPanel.PositionWhenVisible;
            this.posTo = overrideHiddenPosition ? hidePosOverride : pmPanel.PositionWhenHidden;
            // This mirrors Show, but here the hidden end is the one scaled, by the hiding
            // modifier, so the hide finishes at the modified position.
            this.posTo.Scale(overrideHidingMod ? hidingDirectionModifier : pmPanel.PositionWhenHidingModifier);
            this.rotFrom = pmPanel.RotationWhenVisible;
            this.rotTo = pmPanel.RotationWhenHidden;
            this.scaleFrom = pmPanel.ScaleWhenVisible;
            this.scaleTo = pmPanel.ScaleWhenHidden;
            this.alphaFrom = fadeOnTransition ? 1 : pmPanel.TransparencyWhenVisible;
            this.alphaTo = fadeOnTransition ? 0 : pmPanel.TransparencyWhenHidden;
            if (pmPanel.HasEventFunctions && pmPanel.CallTarget && pmPanel.CallAfterHideFunctionName != "")
            {
                finishedFunctionCallName = pmPanel.CallAfterHideFunctionName;
            }

            pmPanel.IsVisible = false;

            // Same priority as for Show, using the out override and TransitionDurationOut.
            if (this.overrideOutDuration && transitionDuration < 0)
                this.transitionDuration = this.durationOutValue;
            else if (transitionDuration < 0)
                this.transitionDuration = pmPanel.TransitionDurationOut;
        }

        if (this.hasChainedPanel)
        {
            this.chainedPanel.gameObject.SetActive(true);
            Vector3 chainedPos = chainedPanel.transform.localPosition;

            // The chained panel is placed on the side opposite to where the main panel is heading:
            // a negative target x puts it at +1280, and zero or positive puts it at -1280.
            if (posTo.x < 0)
            {
                chainedPos.x = 1280.0f;
            }
            else
            {
                chainedPos.x = -1280.0f;
            }

            chainedPanel.transform.localPosition = chainedPos;
            // On Show the chained panel is about to leave, so its on-hide function is called; on
            // Hide its on-show one is called. RequireReceiver makes Unity log an error when
            // nothing handles the message.
            string callFuncName = view == TransitionOperation.Show ? this.chainedPanel.CallOnHideFunctionName : this.chainedPanel.CallOnShowFunctionName;
            if (!string.IsNullOrEmpty(callFuncName))
            {
                this.chainedPanel.CallTarget.SendMessage(callFuncName, null, SendMessageOptions.RequireReceiver);
            }
            // The parent is captured again just before reparenting, overwriting what
            // SetHasChainedPanel stored.
            this.originalChainedPanelParent = chainedPanel.transform.parent;
            // Parenting it under the main panel's transform makes the chained panel move along
            // with it.
            this.chainedPanel.transform.parent = this.pmPanel.uiPanel.cachedTransform;
            // pmPanel.IsVisible was already updated above, so the chained panel ends in the
            // opposite state.
            this.chainedPanel.IsVisible = !pmPanel.IsVisible;
        }
    }

    /// <summary>
    /// Must be called when the transition finishes; otherwise the next InitTransition does nothing.
    /// </summary>
    public void EndTransition()
    {
        started = false;
    }

    /// <summary>
    /// PMTransitionTrigger calls this with null to get an instance to deserialize into; the
    /// argument is ignored and fields keep their declared initial values.
    /// </summary>
    public PMTransition(IUnitySerializable self)
    {
    }

    //########################################
    // SERIALIZATION - DO NOT MODIFY
    //########################################

    public virtual void Unity_Serialize(int depth)
    {
        // Object references and nested structs are written only while depth is at most 7.
        // Unity_Deserialize applies the same test, so both sides agree on the stream layout for a
        // given depth.
        if(depth <= 7)
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.pmPanel);
        if(depth <= 7)
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.pmScreen);
        if(depth <= 7)
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.chainedPanel);
        if(depth <= 7)
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.originalChainedPanelParent);
        SerializedStateWriter.Instance.WriteString(this.targetScreenName);
        SerializedStateWriter.Instance.WriteString(this.targetPanelName);
        SerializedStateWriter.Instance.WriteBoolean(this.hideAllOthers);
        // An Align follows each boolean and each nested struct, and the reader aligns at the same
        // points, so any added or reordered field must change on both sides.
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.hide);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.hasChainedPanel);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.posFrom.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.posTo.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.scaleFrom.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.scaleTo.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.rotFrom.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.rotTo.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteSingle(this.alphaFrom);
        SerializedStateWriter.Instance.WriteSingle(this.alphaTo);
        SerializedStateWriter.Instance.WriteString(this.finishedFunctionCallName);
        // Enums are stored as their int value and cast back on read.
        SerializedStateWriter.Instance.WriteInt32((int)this.view);
        SerializedStateWriter.Instance.WriteSingle(this.transitionDuration);
        SerializedStateWriter.Instance.WriteSingle(this.currentTransitionTime);
        SerializedStateWriter.Instance.WriteSingle(this.transitionDeltaTime);
        SerializedStateWriter.Instance.WriteString(this.chainedPanelName);
        SerializedStateWriter.Instance.WriteBoolean(this.overrideHiddenPosition);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.overrrideShowingPosition);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.hidePosOverride.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.showPosOverride.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.overrideHidingMod);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.hidingDirectionModifier.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.overrideShowingMod);
        SerializedStateWriter.Instance.Align();
        if(depth <= 7)
            this.showingDirectionModifier.Unity_Serialize(depth + 1);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(this.overrideInDuration);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteSingle(this.durationInValue);
        SerializedStateWriter.Instance.WriteBoolean(this.overrideOutDuration);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteSingle(this.durationOutValue);
        SerializedStateWriter.Instance.WriteBoolean(this.fadeOnTransition);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteInt32((int)this.tweenTrigger);
    }

    public virtual void Unity_Deserialize(int depth)
    {
        // Reads mirror Unity_Serialize field for field; each as cast yields null if the stored
        // object is of another type.
        if(depth <= 7)
            this.pmPanel = SerializedStateReader.Instance.ReadUnityEngineObject() as PMPanel;
        if(depth <= 7)
            this.pmScreen = SerializedStateReader.Instance.ReadUnityEngineObject() as PMScreen;
        if(depth <= 7)
            this.chainedPanel = SerializedStateReader.Instance.ReadUnityEngineObject() as PMPanel;
        if(depth <= 7)
            this.originalChainedPanelParent = SerializedStateReader.Instance.ReadUnityEngineObject() as Transform;
        this.targetScreenName = SerializedStateReader.Instance.ReadString() as string;
        this.targetPanelName = SerializedStateReader.Instance.ReadString() as string;
        this.hideAllOthers = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.hide = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.hasChainedPanel = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.posFrom.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.posTo.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.scaleFrom.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.scaleTo.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.rotFrom.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.rotTo.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        this.alphaFrom = SerializedStateReader.Instance.ReadSingle();
        this.alphaTo = SerializedStateReader.Instance.ReadSingle();
        this.finishedFunctionCallName = SerializedStateReader.Instance.ReadString() as string;
        this.view = (TransitionOperation)SerializedStateReader.Instance.ReadInt32();
        this.transitionDuration = SerializedStateReader.Instance.ReadSingle();
        this.currentTransitionTime = SerializedStateReader.Instance.ReadSingle();
        this.transitionDeltaTime = SerializedStateReader.Instance.ReadSingle();
        this.chainedPanelName = SerializedStateReader.Instance.ReadString() as string;
        this.overrideHiddenPosition = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.overrrideShowingPosition = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.hidePosOverride.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.showPosOverride.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        this.overrideHidingMod = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.hidingDirectionModifier.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        this.overrideShowingMod = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        if(depth <= 7)
            this.showingDirectionModifier.Unity_Deserialize(depth + 1);
        SerializedStateReader.Instance.Align();
        this.overrideInDuration = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.durationInValue = SerializedStateReader.Instance.ReadSingle();
        this.overrideOutDuration = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.durationOutValue = SerializedStateReader.Instance.ReadSingle();
        this.fadeOnTransition = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        this.tweenTrigger = (AnimationOrTween.Trigger)SerializedStateReader.Instance.ReadInt32();
    }

    public virtual void Unity_RemapPPtrs(int depth)
    {
        // The object cast skips UnityEngine.Object's overloaded equality, so the test checks only
        // for a real reference, including one to a destroyed object.
        if((object)this.pmPanel != null)
        {
            this.pmPanel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.pmPanel) as PMPanel;
        }
        if((object)this.pmScreen != null)
        {
            this.pmScreen = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.pmScreen) as PMScreen;
        }
        if((object)this.chainedPanel != null)
        {
            this.chainedPanel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.chainedPanel) as PMPanel;
        }
        if((object)this.originalChainedPanelParent != null)
        {
            this.originalChainedPanelParent = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.originalChainedPanelParent) as Transform;
        }
    }
}
