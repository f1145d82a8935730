/*
 * On Awake, registers itself with the network manager's current network, if one exists.
 */
using UnityEngine;

public class INetworkView : MonoBehaviour
{
	public int viewID;
	
	void Awake()
	{
		if(CNetworkManager.network != null)
		{
			CNetworkManager.network.AddNetworkView(this);
		}
	}
}
