using UnityEngine;

public class FortObject : MapObject, IUnitySerializable
{
	/// <summary>
	/// Fort widgets are forced to depth 12 so both states draw at the same layer.
	/// </summary>
	public override void Initialise(bool initialState, CountryView parent)
	{
		country = parent;
		country.AttachFort(this);
		stateOn.GetComponent<UIWidget>().depth = 12;
		stateOff.GetComponent<UIWidget>().depth = 12;
		SetState(initialState);
	}

	public override void SetState(bool state)
	{
		base.SetState(state);
		// Every state change, the initial one too, redraws the border, which turns to the Z-Com colour.
		BorderRenderer.Instance.SetBorder(country.name, state, Color.white, zCom: true);
	}

	public override void SetScaleFactor(float factor)
	{
		float scale = min + factor * (max - min);
		base.transform.localScale = new Vector3(scale, scale, 1f);
	}

	public void Cleanup()
	{
		CInterfaceManager.Instance.RemoveScaleObject(this);
	}
}
