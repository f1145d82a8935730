/*
 * Holds a static handle to the scene's network component, and a base class with the mode enums,
 * player list and view-ID tracking. CNetworkManager.InitNetwork looks up the object named
 * "NullNetwork" and takes its INetwork component. Initialise then takes the local INetworkView and
 * registers every INetworkView in the scene. Unity's Update forwards to NetworkUpdate each frame,
 * and subclasses override it; the base versions log an error.
 */
using UnityEngine;
using System.Collections.Generic;

public static class CNetworkManager
{
    public enum ENetworkState
    {
        OFFLINE,
    }

	public static INetwork network;

	public static void InitNetwork()
	{
		// This needs an active object with that name in the loaded scene.
		network = GameObject.Find("NullNetwork").GetComponent<INetwork>();
	}
}

public class INetwork : MonoBehaviour
{
    public enum EDiseaseMode
    {
        ANY,
        BASIC,
        ALL,
        HOST_CHOICE,
    }

    public enum EStartCountryMode
    {
        ANY,
        RANDOM,
        PLAYER_CHOICE,
    }

    public enum EWinConditionMode
    {
        ANY,
        WIPEOUT,
        TIMED,
    }

    public enum EFriendMode
    {
        ANY,
        ALL,
        FRIENDS,
    }

    public enum ERPCTarget
    {
        HOST,
        OTHERS,
        ALL,
        PLAYER,
    }

    public List<CPlayerInfo> players = new List<CPlayerInfo>();

    public CNetworkManager.ENetworkState networkState;
    public INetworkView netView;
    public CPlayerInfo localPlayer;
	public bool isOffline = true;
    /// <summary>
    /// This is the highest viewID seen so far. It starts at 0, so views with IDs of 0 or below
    /// leave it unchanged.
    /// </summary>
    private int maxNetworkViewID;

    // Use this for initialization
    public virtual void Initialise()
    {
        // This keeps the player running while unfocused, so NetworkUpdate still ticks.
        Application.runInBackground = true;

        netView = GetComponent<INetworkView>();

        INetworkView[] networkViews = FindObjectsOfType(typeof(INetworkView)) as INetworkView[];
        foreach (INetworkView networkView in networkViews)
        {
            AddNetworkView(networkView);
        }
    }

    public virtual void InitialiseOffline()
    {
        isOffline = true;
    }

    public virtual bool IsAvailable()
    {
        Debug.LogError("NOT IMPLEMENTED");
        return false;
    }

    public virtual void OnStartGame()
    {
        Debug.LogError("NOT IMPLEMENTED");
    }

    public virtual bool isMaster { get; set; }

    // Update is called once per frame
    void Update()
    {
        NetworkUpdate();
    }

    public virtual void NetworkUpdate()
    {
        Debug.LogError("NOT IMPLEMENTED");
    }

    public void AddNetworkView(INetworkView view)
    {
        // For example, views with IDs 3, 7 and 5 leave maxNetworkViewID at 7.
        if (view.viewID > maxNetworkViewID)
        {
            maxNetworkViewID = view.viewID;
        }
    }
}
