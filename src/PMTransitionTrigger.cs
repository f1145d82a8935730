/*
 * Listens for input event messages on its GameObject. When one matches the transition's
 * tweenTrigger, it refreshes the transition's duration and passes it to PMPanelMasterController.
 * The transition object is owned by this component and persisted with it.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class PMTransitionTrigger : MonoBehaviour, IUnitySerializable
{
    public PMTransition transition;

    public PMTransitionTrigger()
    {
    }

    void Start()
    {
           
    }

    void OnEnable()
    {
    }

    void OnHover(bool hovering)
    {
        // Messages can reach a disabled component, so each handler checks enabled first.
        if (!this.enabled) return;

        // The plain OnHover trigger fires on both enter and leave, while the True and False
        // variants fire only for the matching flag. The press, select and activate handlers follow
        // the same pattern.
        if (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnHover) ||
           (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnHoverTrue) && hovering == true) ||
           (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnHoverFalse) && !hovering))
        {
            DoTransition();
        }
    }

    void OnPress(bool pressed)
    {
        if (!this.enabled) return;

        if (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnPress) ||
          (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnPressTrue) && pressed == true) ||
          (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnPressFalse) && !pressed))
        {
            DoTransition();
        }
    }

    void OnClick()
    {
        // Click and double click have no True or False variants and fire only on an exact match.
        if (this.enabled && transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnClick))
        {
            DoTransition();
        }
    }

    void OnDoubleClick()
    {
        if (this.enabled && transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnDoubleClick))
        {
            DoTransition();
        }
    }

    void OnSelect(bool isSelected)
    {
        if (!this.enabled) return;

        if (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnSelect) ||
           (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnSelectTrue) && isSelected == true) ||
           (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnSelectFalse) && !isSelected))
        {
            DoTransition();
        }
    }

    void OnActivate(bool isActive)
    {
        if (!this.enabled) return;

        if (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnActivate) ||
          (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnActivateTrue) && isActive == true) ||
          (transition.tweenTrigger.Equals(AnimationOrTween.Trigger.OnActivateFalse) && !isActive))
        {
            DoTransition();
        }
    }

    void DoTransition()
    {
        // The trigger always overwrites the duration, so InitTransition keeps it instead of
        // picking its own default; the current direction's own override flag selects its override
        // value.
        if (transition.view == TransitionOperation.Show)
            transition.transitionDuration = (transition.overrideInDuration ? transition.durationInValue : transition.pmPanel.TransitionDurationIn);
        else
            transition.transitionDuration = (transition.overrideOutDuration ? transition.durationOutValue : transition.pmPanel.TransitionDurationOut);

        // The controller receives this same PMTransition instance, so the duration set above
        // travels with it.
        PMPanelMasterController.Instance.DoTransition(this.transition);
    }

    //########################################
    // SERIALIZATION - DO NOT MODIFY
    //########################################

    public override void Unity_Serialize(int depth)
    {
        // A null transition is replaced with an empty one before writing or reading, so the nested
        // call always has a target; nothing is written beyond depth 7.
        if(depth <= 7)
        {
            if(this.transition == null)
                this.transition = new PMTransition(null);
            this.transition.Unity_Serialize(depth + 1);
        }
    }

    public override void Unity_Deserialize(int depth)
    {
        if(depth <= 7)
        {
            if(this.transition == null)
                this.transition = new PMTransition(null);
            this.transition.Unity_Deserialize(depth + 1);
        }
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if(depth <= 7)
        {
            // Remapping is skipped when no transition exists.
            if(this.transition != null)
            {
                this.transition.Unity_RemapPPtrs(depth + 1);
            }
        }
    }
}
