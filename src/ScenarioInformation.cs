/// <summary>
/// What the scenario menus and StandardGame read about one scenario. Text fields of "0" mean
/// not set.
/// </summary>
public class ScenarioInformation
{
	/// <summary>
	/// IGame.scenarioID returns this for the loaded scenario.
	/// </summary>
	public string id;
	public string scenTitle;
	public string scenDescription;
	public string scenIcon;
	public string scenLink;
	public string scenLinkTitle;
	public string scenName;
	public string scenPlagueType;
	public string scenDifficulty;
	public string scenNexus;
	/// <summary>
	/// Starting counts are held as longs, so values beyond the int range fit.
	/// </summary>
	public long scenNexusPopInfected;
	public long scenNexusPopDead;
	public long scenNexusPopZombie;
	public long scenStartDate;
	public string scenGenes;
	public string scenCheats;
	public string scenGameWinTech;
	public string scenEndMessageImage;
	public string scenEndMessageTitle;
	public string scenEndMessageText;
	public string scenEndGameTagline;
	public string scenInitPopup1Title;
	public string scenInitPopup1Text;
	public string scenInitPopup2Title;
	public string scenInitPopup2Text;
	/// <summary>
	/// Stays false when not set.
	/// </summary>
	public bool scenEventRestriction;
	/// <summary>
	/// Stays 0 when not set.
	/// </summary>
	public float scenScoreMultiplier;
	public string scenMainLanguage;
	public string scenDefaultLanguage;
}
