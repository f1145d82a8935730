/*
 * Data holders pairing a speed-run score with its disease name and type, kept in a list.
 */
using System.Collections.Generic;

public class SpeedRunScore
{
	public int score;
	
	public string diseaseName;
	public Disease.EDiseaseType diseaseType;
}

public class SpeedRunScoresList {
	public List<SpeedRunScore> scores = new List<SpeedRunScore>();
}
