/*
 * Works out which page of a horizontally scrolling how-to-play view is showing and highlights the
 * matching dot while dimming the previous one. Escape opens the same quit confirmation that the
 * high-score menu uses.
 */
using UnityEngine;

public class HowToPlayMenuController : MonoBehaviour {
	public UISprite[] dotSprites;
	public int currentPageIndex = 0;
	private float currentDelay = 0f;
	private float delayTime = 0.5f;
	
	public UIScrollView scrollview;
	public UICenterOnChild centerOnChild;
	private bool doFixup = false;
	private Vector3 scrollViewStartPos;
	
	private SpringPanel sp;
	
	private Color faded = new Color( 1f, 1f, 1f, 0.45f );
	// Use this for initialization
	void Start () {
		// A custom movement of (2, 0) scales horizontal drags and ignores vertical ones, so the
		// view only scrolls sideways.
		scrollview.movement = UIScrollView.Movement.Custom;
		scrollview.customMovement = new Vector2( 2f, 0f );
		scrollview.momentumAmount = 40;
		scrollViewStartPos = scrollview.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Dims the dot from the last frame before the index is recomputed from the scroll
		// position.
		dotSprites[currentPageIndex].color = faded;
		// For example, a localPosition.x of -1900 gives 1.5, which truncates to page 1; a positive
		// x gives a negative index, which is clamped to 0 below.
		currentPageIndex = (int)( -scrollview.transform.localPosition.x/1260 );
		if( currentPageIndex < 0 ) {
			currentPageIndex = 0;
		}
		if( currentPageIndex > dotSprites.Length-1 ) {
			currentPageIndex = dotSprites.Length-1;
		}
		dotSprites[currentPageIndex].color = Color.white;
		
		if( Input.GetKeyDown( KeyCode.Escape ) ) {
			var mb = new WinControls.MessageBox();
            var txt = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			
			var cancel = CLocalisationManager.GetText( "Exit", CLocalisationManager.ETextType.EAllText );
			var yes    = CLocalisationManager.GetText( "Yes", CLocalisationManager.ETextType.EAllText );
			var no     = CLocalisationManager.GetText( "No", CLocalisationManager.ETextType.EAllText );
			
			var commandYes = new WinControls.MessageBox.Command( yes, ActionYesQuit );
			var commandNo  = new WinControls.MessageBox.Command( no, ActionNoQuit );
			mb.ShowMessageBox( txt, cancel, commandYes, commandNo );
		}
	}
	
	void ActionNoQuit( object uiCommand ) {
	}
	
	void ActionYesQuit( object uiCommand ) {
		Application.Quit();
	}
	
	void FixScrollViewPrep() {
	}
	
	void FixScrollViewOnShow() {
		// Zeroing the momentum stops leftover drift before the view is pulled back inside its
		// bounds.
		scrollview.currentMomentum = Vector3.zero;
		scrollview.RestrictWithinBounds(true);
	}
	
	void FixScrollViewOnHide() {
		// Returns the view to its start position before clamping it within bounds.
		scrollview.ResetPosition();
		scrollview.RestrictWithinBounds(true);
	}
}
