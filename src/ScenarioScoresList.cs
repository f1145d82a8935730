/*
 * Serializable collection of per-disease ScenarioScore records, plus matching integer fields at
 * list level.
 */
using System.Collections.Generic;

[System.Serializable]
public class ScenarioScoresList
{
	/// <summary>
	/// Starts empty rather than null.
	/// </summary>
	public List<ScenarioScore> diseaseScores = new List<ScenarioScore>();
	public int maxDifficulty = 0;
	public int maxBioHazards = 0;
	public int casualBiohazards;
	public int silverBiohazards;
	public int goldBiohazards;
	public int megaBrutalBiohazards;
}
