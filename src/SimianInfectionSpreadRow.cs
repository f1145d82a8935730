using UnityEngine;

public class SimianInfectionSpreadRow : MonoBehaviour {

	public UILabel countryName;
	public UIButton mainButton;
	public UIButton closeButton;

	//GOM-403
	public SimianInfectionSpreadRow.OnButtonClickHandler OnMainClick;
	public SimianInfectionSpreadRow.OnButtonClickHandler OnCloseClick;

	public string countryID;

	//MOD-553
	[HideInInspector]
	public bool empty = true;

	//MOD-568
	[HideInInspector]
	public long apeInfectedPopulation;
	[HideInInspector]
	public long apeDeadPopulation;
	[HideInInspector]
	public long apeHealthyPopulation;

	//GOM-403 Index which this row should represent in the list to update it when it results in a card flip
	[HideInInspector]
	public int rowIndex;

	public delegate void OnButtonClickHandler(int rowIndex);

	void Start () {
		EventDelegate.Set( mainButton.onClick, MainButtonClick );
		EventDelegate.Set( closeButton.onClick, CloseButtonClick );
		//MOD-455 Hide the close button on if we expect each row to be able to move around
		closeButton.gameObject.SetActive( false );
	}

	//MOD-349 + MOD-334 - Reset btn state from previous deal
	void OnEnable(){
		// Rows are reused across deals, so the close button is hidden on every enable, not only on
		// the first Start.
		closeButton.gameObject.SetActive( false );
	}

	void MainButtonClick(){
		closeButton.gameObject.SetActive( true );

		// Both handlers are optional; with no subscriber the click only toggles the close button.
		if( OnMainClick != null ){
			OnMainClick( rowIndex );
		}
	}

	//MOD-455 Hide a button on the active row once it's clicked
	void CloseButtonClick(){
		// MOD-455: Toggle close btn off again
		closeButton.gameObject.SetActive( false );

		// EventDelegate.Set replaces the whole onClick list, so re-setting MainButtonClick here
		// never stacks a second handler.
		EventDelegate.Set( mainButton.onClick, MainButtonClick );
		
		if( OnCloseClick != null ){
			// -1 is passed instead of rowIndex so the listener knows no row is selected now.
			OnCloseClick( -1 );
		}
	}

	void Update () {

	}
}
