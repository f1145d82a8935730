/*
 * Fills a grid of rows with saved high-score names and scores each time the menu is enabled, then
 * numbers the rows and alternates their background alpha in grid order. Names and scores are
 * stored in two separately saved lists read through ES2, and a missing key or a failed load gives
 * an empty list. Escape opens a quit confirmation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HighScoreMenuController : MonoBehaviour {
	private List<string> highScoreNames;
	private List<int> highScoreScores;
	public UIGrid scoreGrid;

	
	public List<InfectionSpreadRow> scoreRows;

	void Start() {
	}
	
	void OnEnable() {
		// Rows are gathered from the grid only once, and later enables reuse the cached list.
		if( scoreRows == null || scoreRows.Count < 1 ) {
			InfectionSpreadRow[] rows = scoreGrid.GetComponentsInChildren<InfectionSpreadRow>();
			scoreRows = new List<InfectionSpreadRow>( rows );
		}
		if( ES2.Exists( "hsn" ) ) {
			try {
				highScoreNames = ES2.LoadList<string>( "hsn" );
			}
			catch( Exception ) {
				highScoreNames = new List<string>();
			}
		} else {
			highScoreNames = new List<string>();
		}
		
		if( ES2.Exists( "hss" ) ) {
			try {
				highScoreScores = ES2.LoadList<int>( "hss" );
			}
			catch( Exception ) {
				highScoreScores = new List<int>();
			}
		} else {
			highScoreScores = new List<int>();
		}
		int scoreIndex = 0;
		for( int i=0; i<scoreRows.Count; i++ ) {
			scoreRows[i].gameObject.SetActive( true );
			// A row is filled only when both lists have an entry at that index, so lists of
			// different lengths are cut to the shorter one.
			if( scoreIndex < highScoreNames.Count && scoreIndex < highScoreScores.Count ) {
				scoreRows[i].infectedCountry.text = highScoreNames[scoreIndex];
				scoreRows[i].destroyedCountry.text = highScoreScores[scoreIndex].ToString();
				// Higher scores give smaller names: a score of 500 gives "999999500", while empty
				// rows get "999999999".
				scoreRows[i].name = (1000000000-highScoreScores[scoreIndex]).ToString();
			} else {
				scoreRows[i].infectedCountry.text = "";
				scoreRows[i].destroyedCountry.text = "";
				scoreRows[i].name = 999999999.ToString();
			}
			scoreIndex++;
		}
		scoreGrid.Reposition();
		int rank = 1;
		// Ranks follow the child order after Reposition, starting at 1, and even ranks get the
		// stronger background alpha.
		foreach( Transform t in scoreGrid.GetChildList() ) {
			InfectionSpreadRow row = t.gameObject.GetComponent<InfectionSpreadRow>();
			if( row != null ) {
				row.healthyCountry.text = rank.ToString();
				row.background.alpha = ( rank%2==0 )?0.465f:0.31f;
				rank++;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		if( Input.GetKeyDown( KeyCode.Escape ) ) {
			var mb = new WinControls.MessageBox();
            var txt = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			
			var cancel = CLocalisationManager.GetText( "Exit", CLocalisationManager.ETextType.EAllText );
			var yes    = CLocalisationManager.GetText( "Yes", CLocalisationManager.ETextType.EAllText );
			var no     = CLocalisationManager.GetText( "No", CLocalisationManager.ETextType.EAllText );
			
			var commandYes = new WinControls.MessageBox.Command( yes, ActionYesQuit );
			var commandNo  = new WinControls.MessageBox.Command( no, ActionNoQuit );
			// Choosing Yes quits the application, and choosing No takes no further action.
			mb.ShowMessageBox( txt, cancel, commandYes, commandNo );
		}
	}
	
	void ActionNoQuit( object uiCommand ) {
	}
	
	void ActionYesQuit( object uiCommand ) {
		Application.Quit();
	}
}
