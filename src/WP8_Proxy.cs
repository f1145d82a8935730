using System;
using UnityEngine;

/// <summary>
/// The phone build's bridge object; this build only creates it.
/// </summary>
public class WP8_Proxy : MonoBehaviour
{
    public WP8_Proxy()
    {
    }

    protected internal WP8_Proxy(UIntPtr dummy) : base(dummy)
    {
    }
}
