/*
 * On Awake, sets hasRegistered when a UIButton sits on the same object, at most once.
 */
using UnityEngine;

public class TutorialUI : MonoBehaviour {

    private bool hasRegistered = false;

    private void Awake()
    {
        if (!hasRegistered)
        {
            UIButton button = GetComponent<UIButton>();
            if (button != null)
            {
                hasRegistered = true;
            }
        }
    }
}
