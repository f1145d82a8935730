/*
 * Popup asking the player to rate the game: its text is localised on each enable, and either
 * button hides it, the rate-now button after a store rating request.
 */
using UnityEngine;

public class AskRatePopup : MonoBehaviour, UnityEngine.IUnitySerializable
{
	public UIButton rateLaterPopupButton;
	public UIButton rateNowPopupButton;
	public UILabel rateUsAskLabel;

	void Awake() 
	{
		// Registered in Awake, which runs once, so reactivating the popup adds no duplicate
		// handlers.
		EventDelegate.Add(rateLaterPopupButton.onClick, DoOnLaterRateUs);
		EventDelegate.Add(rateNowPopupButton.onClick, DoOnRateUsNow);
	}
	
	void OnEnable()
	{
		rateUsAskLabel.text = CLocalisationManager.GetText("Plague Inc is our first game and your ratings/reviews are really, really important for us.\n\nIf you enjoyed playing, please press the 'Rate now' button to help us out!", CLocalisationManager.ETextType.EAllText);
	}

	void Update ()
	{

	}

	void DoOnLaterRateUs()
	{
		this.gameObject .SetActive(false);
	}
	
	void DoOnRateUsNow()
	{
		Store.RequestRatingNoDialog("YOUR_STORE_APP_ID");
		this.gameObject .SetActive(false);
	}
}
