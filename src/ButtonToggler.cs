/*
 * Keeps two GameObjects in opposite states and flips them on each click of the UIButton on the
 * same object, starting from startState.
 */
using UnityEngine;

public partial class ButtonToggler : MonoBehaviour
{

    UIButton mpButton;
    bool currentState;

    public GameObject stateOn;
    public GameObject stateOff;

    public bool startState;

    void OnEnable()
    {
        // The null check limits setup to the first enable. Later re-enables add no second onClick
        // handler and keep the current state.
        if (mpButton == null)
        {
            mpButton = GetComponent<UIButton>();
            EventDelegate.Add(mpButton.onClick, new EventDelegate.Callback(ChangeState));
            SetState(startState);
        }
    }
    public void ChangeState()
    {
        SetState(!currentState);
    }

    private void SetState(bool state)
    {
        currentState = state;
        stateOn.SetActive(currentState);
        stateOff.SetActive(!currentState);
    }
}
