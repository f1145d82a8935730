/*
 * Shows a lab marker on the map that switches between active, inactive, destroyed and attacked
 * child objects to match its state. InitialiseLab ties it to a country view and applies the first
 * state. SetState redraws the children only when the state changes, and a state of none removes
 * the marker. While the marker is flagged as attacked, Update blinks the attacked child against
 * the normal state child and clears the flag after one full blink.
 */
using UnityEngine;

public class ApeLabObject : MapObject
{
    public EApeLabState currentState;

    protected bool beingAttacked;
    public GameObject attackedObject;
    public GameObject activeState;
    public GameObject inactiveState;
    public GameObject destroyedState;
    /// <summary>
    /// Half-period of the attack blink in seconds, compared against dt, which accumulates smoothed
    /// frame time.
    /// </summary>
    float attackFlashDelayTime = 0.45f;
    float dt;

    #region Commands
    public void Remove()
    {
        CInterfaceManager.Instance.RemoveScaleObject(this);
        Destroy(gameObject);
    }
    /// <summary>
    /// Sets the owning country and registers this lab with it before the state is applied.
    /// </summary>
    public void InitialiseLab(EApeLabState labState, CountryView parent)
    {
        country = parent;
        country.AttachLab(this);
        SetState(labState);
    }
    public void SetState(EApeLabState state)
    {
        // The children are redrawn only on a real change, so a request for the value already held
        // does nothing.
        if (currentState != state)
        {
            currentState = state;
            SetCurrentState();
        }
    }
    public void SetAttackedState(bool b)
    {
        if (b != beingAttacked)
        {
            // This can only raise the flag, and never for a destroyed lab; Update is what clears
            // it.
            if (b && currentState != EApeLabState.APE_LAB_DESTROYED)
                beingAttacked = b;
        }
    }
    #endregion

    void Update()
    {
        if (beingAttacked)
        {
            //Attacked flash
            dt += Time.smoothDeltaTime;
            if (dt >= attackFlashDelayTime)
            {
                dt = 0;
                // One blink takes two delay periods, about 0.9 s: the first tick shows the
                // attacked child and hides the state children, and the next tick hides it,
                // restores the child for the current state and ends the attack.
                if (attackedObject.activeSelf)
                {
                    attackedObject.SetActive(false);
                    beingAttacked = false;
                    activeState.SetActive(currentState == EApeLabState.APE_LAB_ACTIVE);
                    inactiveState.SetActive(currentState == EApeLabState.APE_LAB_INACTIVE);
                }
                else
                {
                    attackedObject.SetActive(true);
                    activeState.SetActive(false);
                    inactiveState.SetActive(false);
                }
            }
        }
    }
    public void SetCurrentState()
    {
        // The attacked child takes the place of the active or inactive child, while the destroyed
        // child depends only on the state.
        attackedObject.SetActive(beingAttacked && currentState != EApeLabState.APE_LAB_DESTROYED);
        activeState.SetActive(!beingAttacked && currentState == EApeLabState.APE_LAB_ACTIVE);
        inactiveState.SetActive(!beingAttacked && currentState == EApeLabState.APE_LAB_INACTIVE);
        destroyedState.SetActive(currentState == EApeLabState.APE_LAB_DESTROYED);
        if (currentState == EApeLabState.APE_LAB_NONE)
        {
            Remove();
        }
    }
    public override void SetScaleFactor(float factor)
    {
        // Linear interpolation: with min 0.5, max 1.5 and factor 0.4, size is 0.5 + 0.4 × 1.0 =
        // 0.9, and z stays 1.
        float size = min + factor * (max - min);
        transform.localScale = new Vector3(size, size, 1);
    }
}
