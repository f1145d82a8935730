/*
 * Shows the on object and hides the off object, or the reverse.
 */
using UnityEngine;

public class PortObject : ScaleObject
{
	public GameObject on;
	public GameObject off;
	
	public void SetState(bool isOn)
	{
		on.SetActive(isOn);
		off.SetActive(!isOn);
	}
}
