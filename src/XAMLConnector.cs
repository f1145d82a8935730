using System;
using UnityEngine;

/// <summary>
/// Where the game tells the app's page around it what it shows: the menu has loaded, a game is
/// running, the map view is visible.
/// </summary>
public class XAMLConnector : MonoBehaviour
{
    public static XAMLConnector Instance;

    public bool menuLoaded;
    public bool inGame;
    public bool gameViewVisible;

    public XAMLConnector()
    {
    }

    protected internal XAMLConnector(UIntPtr dummy) : base(dummy)
    {
    }

    void Awake()
    {
        Instance = this;
    }
}
