/*
 * Empty component whose only behavior is requiring a UIInput on its GameObject.
 */
using UnityEngine;

/// <summary>
/// Unity adds a missing UIInput when this component is attached.
/// </summary>
[RequireComponent (typeof (UIInput))]
public class UIInputOnGUI : MonoBehaviour {
}
