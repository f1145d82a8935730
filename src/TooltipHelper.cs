/*
 * Empty MonoBehaviour marked obsolete; it has no behaviour of its own.
 */
using System;
using UnityEngine;

[Obsolete("This is now default behaviour for tooltips.")]
public class TooltipHelper : MonoBehaviour {
}
