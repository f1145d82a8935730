/*
 * Shows a popup announcing a newly unlocked gene, and Update fades its message box in or out at
 * four alpha units per second. Callers set the static hasNewGene, newGeneName and geneGraphicName
 * before calling Show, which does nothing unless hasNewGene is true. Showing also moves newly
 * unlocked genes into the shared unlocked-gene dictionary and updates the discovered-percentage
 * label. A faded close hides the overlay, clears hasNewGene and fires OnClose once. Both buttons
 * close the popup, and one also opens the play menu.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GeneUnlockPopup : MonoBehaviour {
	public UIWidget messageBox;
	public UILabel geneName;
	public UISprite geneImage;
	public UIButton tryItNowButton;
	public UIButton tryItLaterButton;
	public UISprite overlaySprite;
	public UILabel percentCompleteLabel;
	
	/// <summary>
	/// Show only proceeds while this is true, and both the faded and the immediate close reset it
	/// to false.
	/// </summary>
	public static bool hasNewGene;
	
	private bool doFade;
	private float fadeDir = 1.0f;
	public delegate void OnCloseDelegate();
	public OnCloseDelegate OnClose;

	public static GeneUnlockPopup Instance;
	
	public static string newGeneName;
	public static string geneGraphicName;
	
	/// <summary>
	/// Hides the box at startup so it stays invisible until Show is called; Instance points to the
	/// most recently awoken popup.
	/// </summary>
	void Awake() {
		Instance = this;
		EventDelegate.Add( tryItNowButton.onClick, OnTryItNow );
		EventDelegate.Add( tryItLaterButton.onClick, OnTryItLater );
		messageBox.gameObject.SetActive( false );
	}
	
	void Update () {
		if( doFade ) {
			messageBox.alpha += fadeDir * Time.deltaTime * 4f;
			// Fading stops once alpha passes 0.99 on the way in or drops below 0.01 on the way
			// out.
			doFade = !( fadeDir > 0f && messageBox.alpha > 0.99f ) && !( fadeDir < 0f && messageBox.alpha < 0.01f );
			bool doHide = fadeDir < 0f && !doFade;
			if( doHide ) {
				messageBox.gameObject.SetActive( false );
				overlaySprite.gameObject.SetActive( false );
				hasNewGene = false;
				// The handler is invoked once and then cleared, so it never fires again for a
				// later popup; the immediate Close path does not invoke it.
				if( OnClose != null ) {
					OnClose();
					OnClose = null;
				}
			}
		}
	}
	
	public void Show( bool immediate = false ) {
		if( !hasNewGene ) {
			return;
		}
		SetMessage( newGeneName, geneGraphicName );
		messageBox.gameObject.SetActive( true );
		if( immediate ) {
			messageBox.alpha = 1f;
		} else {
			fadeDir = 1f;
			doFade = true;
		}
	}
	
	void OnTryItNow() {
		this.Close();
		PMScreen screen = PMPanelMasterController.Instance.screensDictionary[ "MainMenuScreen" ];
		PMPanel panel = screen.PanelsDictionary[ "2 - PlayGameMenu" ];
		PMPanel ignored = screen.PanelsDictionary[ "1 - StartMenu" ];
		// Hides the start menu panel over 0.25 seconds, then chains to the play-game panel.
		PMTransition trans = new PMTransition( screen, ignored, TransitionOperation.Hide, 0.25f, null, null );
		trans.chainedPanel = panel;
		trans.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition( trans );
	}
	
	void OnTryItLater() {
		Close();
	}
	
	public void Close( bool immediate = false ) {
		if( immediate ) {
			messageBox.alpha = 0f;
			messageBox.gameObject.SetActive( false );
			overlaySprite.gameObject.SetActive( false );
			hasNewGene = false;
		} else {
			fadeDir = -1f;
			doFade = true;
		}
	}
	
	void SetMessage( string geneName, string geneImageName ) {
		this.geneName.text = geneName;
		GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;
		foreach( Gene gene in GameStateModel.It.AllGenes ) {
			// The ContainsKey check keeps Add from throwing on genes that are already recorded as
			// unlocked.
			if( !GameStateModel.It.UnlockedGenesDictionary.ContainsKey( gene.id ) && CNetworkManager.network.localPlayer.GetGeneUnlocked( gene ) ) {
				GameStateModel.It.UnlockedGenesDictionary.Add( gene.id, gene );
				GameStateModel.It.LockedGenesDictionary.Remove( gene.id );
			}
		}
		// For example, 10 unlocked genes give 0.25, which rounds to 25.
		float discoveredFraction = (GameStateModel.It.UnlockedGenesDictionary.Count)/40f;
		int discoveredPercentage = (int)System.Math.Round(discoveredFraction*100, System.MidpointRounding.AwayFromZero);
		string messageToLocalise = CLocalisationManager.GetText( "Genes Discovered: %.0f%%", CLocalisationManager.ETextType.EAllText );
		// French text is matched with a space before the second percent sign; other languages are
		// matched without it.
		if (CLocalisationManager.ActiveLanguage == "French")
			percentCompleteLabel.text = messageToLocalise.Replace( "%.0f %", discoveredPercentage.ToString () + "%" );
		else
			percentCompleteLabel.text = messageToLocalise.Replace( "%.0f%", discoveredPercentage.ToString () + "%" );
		
		geneImage.spriteName = geneImageName;
	}
}
