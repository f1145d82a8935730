/*
 * Keeps a player's progress and purchase flags in ES2 save files: achievements, disease
 * completion, disease and item unlocks, gene unlocks, selected genes and the saved disease name.
 * Each of the five ES2Data fields caches one file and is loaded once by EnsureFilesLoaded from the
 * constructor. Setters update the cache, write a single tag to disk, and load the whole file if
 * the cache was still null. Most tags are the CRC hash of a source string plus the static ur, and
 * getters fall back to the hash without ur. Cheat and scenario results live in two dictionaries
 * created on first use, and deferred setters leave the disk write to
 * Main.Instance.UpdateDeferredSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using WinControls;

public class CPlayerInfo {

	public const string DISEASE_COMPLETIONSTATUS_FILENAME = "dcs"; // disease cleared
	public const string ACHIEVEMENT_STATUS_FILENAME = "ach";
	public const string GENE_STATUS_FILENAME = "gs";
	public const string GENE_AND_DISEASENAME_FILENAME = "gdn";	// save gene selection and disease name
	public const string IAP_FILENAME = "pur"; // purchase
	public const string HIGHSCORESNAMES_FILENAME = "hsn";
	public const string HIGHSCORESSCORE_FILENAME = "hss";
	public const string SPEEDRUNSCORES_FILENAME = "srsn";
	public const string SPEEDRUNTOPSCORES_FILENAME = "srsc";
	public const string SCENARIOSCORES_FILENAME = "scns";

	/// <summary>
	/// Values stored per tag in the purchase file. WasPurchased matches only 2 and WasUnlocked only
	/// 1, while GetDiseaseUnlocked counts any tag that is present.
	/// </summary>
	private const int boughtVal = 2;
	private const int unlockedVal = 1;

	/// <summary>
	/// Holds the URL-escaped display name set by ucb. It is static, so every instance shares it,
	/// and a tag computed before ucb has run uses whatever value ur held at that moment.
	/// </summary>
	private static string ur ="";

	public int speed = 1;
	public Disease disease =  null;
	public bool disconnected = false; 
	public bool statsLoaded = false;

	/// <summary>
	/// Each cache holds one file's tags. A field stays null when its file did not exist during
	/// EnsureFilesLoaded, until a setter saves a tag and reloads that file.
	/// </summary>
	public ES2Data achievementData = null;
	public ES2Data diseaseCompletionData = null;		// win / lose stuff
	public ES2Data iapStatusData = null;
	public ES2Data geneStatusData = null;				// count stats
	public ES2Data geneAndDiseaseNameSaveData = null;		// save which genes you selected last

	/// <summary>
	/// Copies nine of the save files to roaming storage in a fixed order. The first exception stops
	/// the remaining copies and is reported to Analytics with its message.
	/// </summary>
	public static void CopyLocalToRoaming()
	{
		try {
			IsolatedStorage.CopyFileFromLocalToRoaming (ACHIEVEMENT_STATUS_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (GENE_AND_DISEASENAME_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (DISEASE_COMPLETIONSTATUS_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (IAP_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (GENE_STATUS_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (HIGHSCORESNAMES_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (HIGHSCORESSCORE_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (SPEEDRUNSCORES_FILENAME, true, true);
			IsolatedStorage.CopyFileFromLocalToRoaming (SPEEDRUNTOPSCORES_FILENAME, true, true);
		}
		catch (Exception e){Analytics.Event("local copy", "failed" + e.Message);}
	}

	
	/// <summary>
	/// Set once by EnsureFilesLoaded, after which later calls return at once. A file created
	/// afterwards is picked up only by the setters' own reload.
	/// </summary>
	private bool isInit;

	/// <summary>
	/// Stores the URL-escaped display name in the shared ur, which is used by every tag built
	/// afterwards.
	/// </summary>
	private void ucb(WinControls.User.UserInfo ui)
	{
		ur = WWW.EscapeURL(ui.DisplayName);
	}

	/// <summary>
	/// Loads the caches before asking for user info, so a failure in GetUserInfo only logs an
	/// Analytics event and leaves the object usable with the current ur.
	/// </summary>
	public CPlayerInfo()
	{
		
		EnsureFilesLoaded();
		try{
			WinControls.User.GetUserInfo(ucb);
		}
		catch (Exception e){Analytics.Event("user get", "failed" + e.Message);}
	}
	
	// load from the player 
	private void EnsureFilesLoaded() {
		if(isInit) {
			return;
		}
		// Only files that exist are loaded. A missing file leaves its cache null, and every getter
		// treats that as nothing saved.
		if(ES2.Exists(ACHIEVEMENT_STATUS_FILENAME)) {
			this.achievementData = ES2.LoadAll(ACHIEVEMENT_STATUS_FILENAME);
		}
		
		if(ES2.Exists(DISEASE_COMPLETIONSTATUS_FILENAME)) {
			this.diseaseCompletionData = ES2.LoadAll(DISEASE_COMPLETIONSTATUS_FILENAME);
		}
		
		if(ES2.Exists(GENE_STATUS_FILENAME)) {
			this.geneStatusData = ES2.LoadAll(GENE_STATUS_FILENAME);
		}
		
		if(ES2.Exists(GENE_AND_DISEASENAME_FILENAME)) {
			this.geneAndDiseaseNameSaveData = ES2.LoadAll(GENE_AND_DISEASENAME_FILENAME);
		}
		
		if (ES2.Exists (IAP_FILENAME)) {
			this.iapStatusData = ES2.LoadAll (IAP_FILENAME);
		}
		this.isInit = true;
	}

	/// <summary>
	/// Walks every EDiseaseType in the order Enum.GetValues returns and keeps those with an unlock
	/// tag. BACTERIA is always included.
	/// </summary>
	public virtual List<Disease.EDiseaseType> GetUnlockedDiseases() {
		Disease.EDiseaseType[] diseaseArr = Enum.GetValues(typeof(Disease.EDiseaseType)) as Disease.EDiseaseType[];
		List<Disease.EDiseaseType> results = new List<Disease.EDiseaseType>();
		for(int i = 0; i < diseaseArr.Length; i++) {
			Disease.EDiseaseType dtype = diseaseArr[i];
			if(HasUnlockedDisease(dtype) || dtype == Disease.EDiseaseType.BACTERIA) {
				results.Add(dtype);
			}
		}
		return results;
	}

	/// <summary>
	/// BACTERIA counts as unlocked without any lookup; every other type defers to the purchase-file
	/// tag check.
	/// </summary>
	public bool HasUnlockedDisease(Disease.EDiseaseType type) {
		if(type== Disease.EDiseaseType.BACTERIA) {
			return true;
		}
		return GetDiseaseUnlocked(type);
	}
	
	public void IncrementAchievementStat(EAchievement achievement, int amount, int target) {
	}
	
	public int GetIntStat(string statName) {
		return -1;
	}

	public void SetIntStat(string statName, int val) {
	}

	/// <summary>
	/// Tries the hash of the achievement name plus ur first, then the hash without ur. Returns
	/// false when the cache is null or neither tag exists.
	/// </summary>
	public bool GetAchievement(EAchievement ach) {
		EnsureFilesLoaded();
		// The enum value is concatenated as its name, so renaming an EAchievement member changes
		// its tag.
		string tag = CRC(ach + ur);
		if(achievementData != null) {
			if(achievementData.TagExists(tag)) {
				return achievementData.Load<bool>(tag);
			}
			else 
			{
				string tag1 = CRC(ach.ToString());
				if(achievementData.TagExists(tag1)) {
					return achievementData.Load<bool>(tag1);
				}
			}
		}
		return false;
	}

	public void SetAchievement(EAchievement ach) {
		bool val = true;
		string tag = CRC(ach + ur);
		if (achievementData != null) {
			// An existing tag is left as it is; only true is ever written here, so its stored
			// value is already true.
			if (!achievementData.TagExists (tag)) {
				achievementData.Add(tag, val );
			}
		}
		// Writes one tag into the achievement file. A failure is retried once, and a second
		// failure propagates to the caller.
		try{
			ES2.Save<bool>(val, ACHIEVEMENT_STATUS_FILENAME + "?tag=" + tag);
		}
		catch(Exception e){
			ES2.Save<bool>(val, ACHIEVEMENT_STATUS_FILENAME + "?tag=" + tag);
		}

		// When the file did not exist at start-up, loading it after the save brings in the new tag
		// so GetAchievement can see it.
		if (achievementData == null) {
			achievementData = ES2.LoadAll(ACHIEVEMENT_STATUS_FILENAME);
		}
	}

	public static void ClearAchievements() {
		EAchievement[] achievementArray = (EAchievement[]) Enum.GetValues(typeof(EAchievement));
	}
	
	/// <summary>
	/// XORs the low byte of each char into a running uint and multiplies by a fixed constant,
	/// wrapping on overflow, then returns the decimal text. Chars above 255 lose their high byte,
	/// so strings differing only there hash alike.
	/// </summary>
	private static string CRC(string s) {
		uint crcSum = 0x811C9DE5;

		foreach(char c in s)
			crcSum = (((byte) c) ^ crcSum) * 16777875;

		return crcSum.ToString();
	}
	
	/// <summary>
	/// Uses the fixed tag NAME with no hash and no ur. Returns null when nothing was saved.
	/// </summary>
	public string GetSavedDiseaseName() {
		EnsureFilesLoaded();
		string val = null;
		if(geneAndDiseaseNameSaveData != null) {
			if(geneAndDiseaseNameSaveData.TagExists("NAME")) {
				val = (String)geneAndDiseaseNameSaveData.Load<string>("NAME");
			}
		}
		return val;
	}

	public void SetSavedDiseaseName(string diseaseName) {
		if (geneAndDiseaseNameSaveData != null) {
			if(!geneAndDiseaseNameSaveData.TagExists("NAME")) {
				geneAndDiseaseNameSaveData.Add("NAME", diseaseName);
			}
			else
			{
				// The cache is updated in place because Add is used only for tags not yet present.
				// The disk write below is retried once on failure.
				geneAndDiseaseNameSaveData.loadedData["NAME"] = diseaseName;
			}
		}

		try{
			ES2.Save<string>(diseaseName, GENE_AND_DISEASENAME_FILENAME + "?tag=NAME");
		}
		catch(Exception e){
			ES2.Save<string>(diseaseName, GENE_AND_DISEASENAME_FILENAME + "?tag=NAME");
		}
		
		if (geneAndDiseaseNameSaveData == null) {
			geneAndDiseaseNameSaveData = ES2.LoadAll(GENE_AND_DISEASENAME_FILENAME);
		}
	}

	/// <summary>
	/// Maps the type to its purchase ident, so BACTERIA and any type missing from
	/// GetDiseaseIAPIdent's switch share the standard entry. Returns -1 when no value is stored
	/// under either tag.
	/// </summary>
	public int GetDiseaseCompletion(Disease.EDiseaseType diseaseType) {
		EnsureFilesLoaded();
		string idstr = GetDiseaseIAPIdent(diseaseType);
		string tag = CRC(idstr + ur);
		if(diseaseCompletionData != null) {
			if(diseaseCompletionData.TagExists(tag)) {
				return diseaseCompletionData.Load<int>(tag);
			}
			else
			{
				string tag1 = CRC(idstr);
				if(diseaseCompletionData.TagExists(tag1)) {
					return diseaseCompletionData.Load<int>(tag1);
				}
			}
		}
		return -1;
	}
	
	public void SetDiseaseCompletion(Disease.EDiseaseType diseaseType, int val) {
		string idstr = GetDiseaseIAPIdent(diseaseType);
		// Always overwrites the stored value, even with a lower one, and writes only under the
		// ur-suffixed tag.
		idstr =  CRC(idstr+ ur);
		if (diseaseCompletionData != null) {
			if(!diseaseCompletionData.TagExists(idstr)) {
				diseaseCompletionData.Add(idstr, val);
			} else {
				diseaseCompletionData.loadedData[idstr] = val;
			}
		}

		try{
			ES2.Save<int>(val, DISEASE_COMPLETIONSTATUS_FILENAME + "?tag=" + idstr);
		}
		catch(Exception e){
			ES2.Save<int>(val, DISEASE_COMPLETIONSTATUS_FILENAME + "?tag=" + idstr);
		}
		
		if (diseaseCompletionData == null) {
			diseaseCompletionData = ES2.LoadAll(DISEASE_COMPLETIONSTATUS_FILENAME);
		}
	}
	
	/// <summary>
	/// Only the presence of a tag counts here, so a stored 1 or 2 both unlock the disease. BACTERIA
	/// returns true before any file access.
	/// </summary>
	public bool GetDiseaseUnlocked(Disease.EDiseaseType diseaseType) {
		if(diseaseType == Disease.EDiseaseType.BACTERIA) {
			return true;
		}
		EnsureFilesLoaded();
		string idstr = GetDiseaseIAPIdent(diseaseType);
		string tag = CRC(idstr + ur);
		if(iapStatusData != null) {
			if(iapStatusData.TagExists(tag)) {
				return true;
			}
			else
			{
				string tag1 = CRC(idstr);
				if(iapStatusData.TagExists(tag1)) {
					return true;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// Stores 2 when bought and 1 when only unlocked, under the hash of the ident plus ur.
	/// </summary>
	public void SetDiseaseUnlocked(Disease.EDiseaseType diseaseType, bool bought, bool deferSave = false) {
		string idstr = GetDiseaseIAPIdent(diseaseType);
		idstr = CRC(idstr + ur);
		int val = bought ? boughtVal : unlockedVal;
		if(iapStatusData != null) {
			if(!iapStatusData.TagExists(idstr)) {
				iapStatusData.Add(idstr, val);
			} else {
				iapStatusData.loadedData[idstr] = val;
			}
		}
		// With deferSave nothing is written here and only the cache changes; SetBoughtPlaguePack
		// later hands that cache to UpdateDeferredSave.
		if(deferSave) {
			if(iapStatusData == null) {
				CNetworkManager.network.localPlayer.iapStatusData = new ES2Data();
				CNetworkManager.network.localPlayer.iapStatusData.loadedData = new Dictionary<string, object>();
				iapStatusData.loadedData.Add(idstr, val);
			}
			return;
		}

		// A failed write here is not retried, and its exception is discarded.
		try{
			ES2.Save<int>(val, IAP_FILENAME + "?tag=" + idstr);
		}
		catch(Exception e){

		}
		
		if (iapStatusData == null) {
			iapStatusData = ES2.LoadAll(IAP_FILENAME);
		}
	}
	
	/// <summary>
	/// Gives each listed type the string used in its purchase and completion tags. BACTERIA and any
	/// other value fall to standard.
	/// </summary>
	private static string GetDiseaseIAPIdent(Disease.EDiseaseType diseaseType) {
		string idstr = "";
		switch(diseaseType) {
		case Disease.EDiseaseType.VIRUS:
			idstr = "virus";
			break;
		case Disease.EDiseaseType.FUNGUS:
			idstr = "fungus";
			break;
		case Disease.EDiseaseType.PARASITE:
			idstr = "parasite";
			break;
		case Disease.EDiseaseType.PRION:
			idstr = "prion";
			break;
		case Disease.EDiseaseType.NANO_VIRUS:
			idstr = "rogue_nanobot";
			break;
		case Disease.EDiseaseType.BIO_WEAPON:
			idstr = "escaped_bio_weapon";
			break;
		case Disease.EDiseaseType.NECROA:
			idstr = "zombie";
			break;
		case Disease.EDiseaseType.NEURAX:
			idstr = "neurax";
			break;
		case Disease.EDiseaseType.SIMIAN_FLU:
			idstr = "simian_flu";
			break;
		default:
			idstr = "standard";
			break;
		}
		return idstr;
	}
	
	/// <summary>
	/// Marks an ident as bought (value 2). deferSave behaves as in SetDiseaseUnlocked; otherwise a
	/// failed save is retried once.
	/// </summary>
	public void SetPurchased(string ident, bool deferSave = false) {
		ident = CRC(ident + ur);

		if(iapStatusData != null) {
			if(!iapStatusData.TagExists(ident)) {
				iapStatusData.Add(ident, boughtVal);
			} else {
				iapStatusData.loadedData[ident] = boughtVal;
			}
		}
		
		if(deferSave) {
			if(this.iapStatusData == null) {
				CNetworkManager.network.localPlayer.iapStatusData = new ES2Data();
				CNetworkManager.network.localPlayer.iapStatusData.loadedData = new Dictionary<string, object>();
				iapStatusData.loadedData.Add(ident, boughtVal);
			}
			return;
		}
		try{
			ES2.Save<int>(boughtVal, IAP_FILENAME + "?tag=" + ident);
		}
		catch(Exception e){
			ES2.Save<int>(boughtVal, IAP_FILENAME + "?tag=" + ident);
		}
		if (iapStatusData == null) {
			iapStatusData = ES2.LoadAll(IAP_FILENAME);
		}
	}
	
	/// <summary>
	/// True only when the found tag holds 2, so a tag holding 1 counts as unlocked, not purchased.
	/// The ur-suffixed tag wins, and the plain one is checked only when it is absent.
	/// </summary>
	public bool WasPurchased(string ident) {
		string tag = CRC(ident + ur);
		EnsureFilesLoaded();
		bool val = false;
		if(iapStatusData != null) {
			if(iapStatusData.TagExists(tag)) {
				val = iapStatusData.Load<int>(tag) == boughtVal;
			}
			else 
			{
				string tag1 = CRC(ident );
				if(iapStatusData.TagExists(tag1)) {
					val = iapStatusData.Load<int>(tag1) == boughtVal;
				}
			}
		}
		return val;
	}
	
	/// <summary>
	/// Works like WasPurchased but matches only value 1.
	/// </summary>
	public bool WasUnlocked(string ident) {
		string tag = CRC(ident + ur);
		EnsureFilesLoaded();
		bool val = false;
		if(iapStatusData != null) {
			if(iapStatusData.TagExists(tag)) {
				val = iapStatusData.Load<int>(tag) == unlockedVal;
			}
			else
			{
				string tag1 = CRC(ident);
				if(iapStatusData.TagExists(tag1)) {
					val = iapStatusData.Load<int>(tag1) == unlockedVal;
				}
			}
		}
		return val;
	}
	
	/// <summary>
	/// Null or empty idents are rejected before any hashing. Otherwise a tag holding either 1 or 2
	/// makes the ident available.
	/// </summary>
	public bool IsAvailable(string ident) {
		if(string.IsNullOrEmpty(ident)) {
			return false;
		}
		if(this.WasPurchased(ident) || this.WasUnlocked(ident)) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Checks the ident of every enum value, so standard (from BACTERIA), neurax, zombie and
	/// simian_flu count here as well as the single diseases.
	/// </summary>
	private bool AtLeastOneDiseaseWasPurchased() {
		Disease.EDiseaseType[] types = (Disease.EDiseaseType[]) Disease.EDiseaseType.GetValues(typeof(Disease.EDiseaseType));
		foreach(Disease.EDiseaseType type in types) {
			string ident = GetDiseaseIAPIdent(type);
			if(this.WasPurchased(ident)) {
				return true;
			}
		}
		return false;
	}
	
	public bool GetCheatUnlocked(Disease.ECheatType cheatType) {
		// The achievement is read from CNetworkManager.network.localPlayer, not from this
		// instance.
		if(CNetworkManager.network.localPlayer.GetAchievement(EAchievement.A_UnlockCheats)) {
			return true;
		}
		// SHUFFLE and LUCKY_DIP need 3 on each of the seven listed diseases; every other cheat
		// needs 2. An unplayed disease reports -1, so with results 3,3,3,3,3,3,2 a SHUFFLE check
		// fails while any 2-star cheat passes.
		int diseaseStarThreshold = 2;
		switch(cheatType) {
		
		case Disease.ECheatType.SHUFFLE:
		case Disease.ECheatType.LUCKY_DIP:
			diseaseStarThreshold = 3;
			break;
		default:
			diseaseStarThreshold = 2;
			break;
		}
		
		// make sure we've beaten each standard pack game with enough stars
		if(this.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA) >= diseaseStarThreshold &&
		   this.GetDiseaseCompletion(Disease.EDiseaseType.VIRUS) >= diseaseStarThreshold &&
		   this.GetDiseaseCompletion(Disease.EDiseaseType.FUNGUS) >= diseaseStarThreshold &&
		   this.GetDiseaseCompletion(Disease.EDiseaseType.PARASITE) >= diseaseStarThreshold &&
		   this.GetDiseaseCompletion(Disease.EDiseaseType.PRION) >= diseaseStarThreshold &&
		   this.GetDiseaseCompletion(Disease.EDiseaseType.NANO_VIRUS) >= diseaseStarThreshold && 
		   this.GetDiseaseCompletion(Disease.EDiseaseType.BIO_WEAPON) >= diseaseStarThreshold ) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// christmas_spirit and black_death are free. Any other scenario needs all_scenarios or its own
	/// name to be purchased or unlocked.
	/// </summary>
	public bool GetScenarioUnlocked(string scenarioName) {
		if(scenarioName == "christmas_spirit" || scenarioName == "black_death") {
			return true;
		}
		return this.IsAvailable("all_scenarios") || this.IsAvailable(scenarioName);
	}
	
	/// <summary>
	/// Stores the scenario name as a purchased ident, which is what GetScenarioUnlocked looks up.
	/// </summary>
	public void SetScenarioUnlocked(string scenarioName, bool deferSave = false) {
		this.SetPurchased(scenarioName, deferSave);
	}
	
	/// <summary>
	/// For each disease type, one rating of at least 3 on difficulty 1, 2 or 3 is enough;
	/// difficulty 0 is not checked. The first disease without such a rating ends the loop with
	/// false.
	/// </summary>
	public virtual bool CompletedEveryDiseaseInScenarioWith3Biohazards(ScenarioInformation scen) {
		bool bestGame = true;
		
		Disease.EDiseaseType[] diseaseArr = Enum.GetValues(typeof(Disease.EDiseaseType)) as Disease.EDiseaseType[];
		for(int i = 0; i < diseaseArr.Length; i++) {
			bool diseaseCleared = false;
			for(int difficulty = 1; difficulty < 4; ++difficulty) {
				if(GetScenarioDiseaseRating (scen, difficulty, diseaseArr [i]) >= 3) {
					diseaseCleared = true;
					break;
				}
			}
			if(!diseaseCleared) {
				bestGame = false;
				break;
			}
		}
		return bestGame;
	}
	
	// get the number of stars with the highest difficulty levels
	public int[] GetScenarioStars(ScenarioInformation si, Disease.EDiseaseType? dtype = null) {
		// Returns three slots, each holding the difficulty that earned that star, hardest first. A
		// slot that no rating fills stays -1.
		int numStars = 3;
		int[] results = new int[numStars];
		for(int i = 0; i < results.Length; ++i) {
			results[i] = -1;
		}
		// Reads four ratings, for difficulties 0 to 3. With dtype it uses the per-disease rating,
		// otherwise the scenario-wide one.
		int[] rats = new int[4];
		for(int i = 0; i < rats.Length; ++i) {
			if(dtype != null) {
				rats[i] = GetScenarioDiseaseRating(si, i, dtype.Value);
			} else {
				rats[i] = GetScenarioRating(si, i);
			}
		}
		
		int registeredStars = 0;
		int fillIdx =0;
		// Walks difficulties from 3 down to 0, and each fills at most the stars still free;
		// negative ratings clamp to 0. Example: ratings 2,3,0,1 for difficulties 0 to 3 give 1
		// star from difficulty 3, none from 2, then 2 of 3 from difficulty 1, so the result is
		// 3,1,1 and difficulty 0 adds nothing.
		for(int i = rats.Length -1; i >= 0; --i) {
			int numFill = Mathf.Clamp(rats[i], 0, numStars-registeredStars);
			for(int n =0; n < numFill && fillIdx < numStars; ++fillIdx, ++n) {
				results[fillIdx] = i;
			}
			registeredStars += numFill;
		}
		
		return results;
	}
	
	/// <summary>
	/// Returns true for black_death at once and otherwise defers to GetScenarioUnlocked.
	/// </summary>
	public bool HasUnlockedScenario(string scenarioName) {
		if(scenarioName == "black_death") {
			return true;
		}
		return this.GetScenarioUnlocked(scenarioName);
	}

	/// <summary>
	/// Returns the gene name stored for a category, trying the ur-suffixed tag and then the plain
	/// one. Returns null when neither exists.
	/// </summary>
	public string GetGeneSelected(string geneCategory) {
		EnsureFilesLoaded();
		string tag = CRC(geneCategory + ur);
		if(geneAndDiseaseNameSaveData != null) {
			if(geneAndDiseaseNameSaveData.TagExists(tag)) {
				return geneAndDiseaseNameSaveData.Load<string>(tag);
			}
			else
			{
				string tag1 = CRC(geneCategory);
				if(geneAndDiseaseNameSaveData.TagExists(tag1)) {
					return geneAndDiseaseNameSaveData.Load<string>(tag1);
				}
			}
		}
		return null;
	}
	
	/// <summary>
	/// Selecting writes the gene name under the hash of the category plus ur, replacing any earlier
	/// choice. Deselecting removes that tag from the cache and from the file.
	/// </summary>
	public void SetGeneSelected(string geneCategory, string geneName, bool selected) {
		if(selected) {
			geneCategory = CRC(geneCategory + ur);
			if(geneAndDiseaseNameSaveData != null) {
				if(!geneAndDiseaseNameSaveData.TagExists(geneCategory)) {
					geneAndDiseaseNameSaveData.Add(geneCategory, geneName);
				}
				else
				{
					geneAndDiseaseNameSaveData.loadedData[geneCategory] = geneName;
				}
			}
			
			try{
				ES2.Save<string>(geneName, GENE_AND_DISEASENAME_FILENAME + "?tag=" + geneCategory);
			}
			catch(Exception e){
				ES2.Save<string>(geneName, GENE_AND_DISEASENAME_FILENAME + "?tag=" + geneCategory);
			}	
				
			if (geneAndDiseaseNameSaveData == null) {
				geneAndDiseaseNameSaveData = ES2.LoadAll(GENE_AND_DISEASENAME_FILENAME);
			}
		}
		else 
		{
			geneCategory = CRC(geneCategory + ur);
			if(geneAndDiseaseNameSaveData != null && geneAndDiseaseNameSaveData.TagExists(geneCategory)) {
				geneAndDiseaseNameSaveData.loadedData.Remove(geneCategory);
			}
			
			try{
				// Deletes only this tag, not the file, and a failure is retried once.
				ES2.Delete(GENE_AND_DISEASENAME_FILENAME + "?tag=" + geneCategory);
			}
			catch(Exception e){
				ES2.Delete(GENE_AND_DISEASENAME_FILENAME + "?tag=" + geneCategory);
			}				
			
		}
	}
	
	/// <summary>
	/// The unlock tag is the hash of UNLOCK_ plus the gene name plus ur. deferSave works as in
	/// SetDiseaseUnlocked and is used by SetGenePoolUnlockUpdate.
	/// </summary>
	public void SetGeneUnlocked(Gene g, bool deferSave = false) {
		bool val = true;
		string tag =  CRC("UNLOCK_" + g.geneName + ur);
		if(geneStatusData != null) {
			if(!geneStatusData.TagExists(tag)) {
				geneStatusData.Add(tag, val);
			} else {
				geneStatusData.loadedData[tag] = val;
			}
		}
		
		if(deferSave) {
			if(this.geneStatusData == null) {
				CNetworkManager.network.localPlayer.geneStatusData = new ES2Data();
				CNetworkManager.network.localPlayer.geneStatusData.loadedData = new Dictionary<string, object>();
				geneStatusData.loadedData.Add(tag, val);
			}
			return;
		}

		try{
			ES2.Save<bool>(val, GENE_STATUS_FILENAME + "?tag=" + tag);
		}
		catch(Exception e){
			ES2.Save<bool>(val, GENE_STATUS_FILENAME + "?tag=" + tag);
		}
		
		if (geneStatusData == null) {
			geneStatusData = ES2.LoadAll(GENE_STATUS_FILENAME);
		}
	}
	
	/// <summary>
	/// Returns false when the cache is null or no tag exists in either form.
	/// </summary>
	public bool GetGeneUnlocked(Gene g) {
		EnsureFilesLoaded();
		string tag = CRC("UNLOCK_" + g.geneName + ur);//realname
		if(geneStatusData != null) {
			if(geneStatusData.TagExists(tag)) {
				return geneStatusData.Load<bool>(tag);
			}
			else { // old style account
				string tag1 = CRC("UNLOCK_" + g.geneName);
				if(geneStatusData.TagExists(tag1)) {
					return geneStatusData.Load<bool>(tag1);
				}
			}
		}
		return false; 
	}
	
	/// <summary>
	/// Both maps are created by their Load methods the first time any getter or setter finds them
	/// null. Their keys are built from enum names, difficulties and scenario titles.
	/// </summary>
	Dictionary<string, int> scenarioCompletionMap;
	Dictionary<string, int> cheatCompletionMap;
	/// <summary>
	/// Each call counts one more win for this cheat and difficulty, then raises the best difficulty
	/// for the cheat, and for the cheat with this disease, when the new one is higher. Example: a
	/// first win at difficulty 2 sets the count to 1 and both ratings from -1 to 2; a later win at
	/// 1 only raises the count to 2.
	/// </summary>
	public void UpdateCheatProgress(Disease.ECheatType type, int difficulty, Disease.EDiseaseType diseaseType) {
		if(cheatCompletionMap == null) {
			this.LoadMyCheatCompletion();
		}
		bool needsSave = false;
		string key_number_beaten = "CheatCompletion_" + type + "_" + difficulty;
		int value_number_beaten = 0;
		if(cheatCompletionMap.ContainsKey(key_number_beaten)) {
			value_number_beaten = cheatCompletionMap[key_number_beaten];
		}
		needsSave = true;
		value_number_beaten++;
		
		cheatCompletionMap[key_number_beaten] = value_number_beaten;
		int currentRating = this.GetCheatCompletion(type);
		if(difficulty > currentRating) {
			needsSave = true;
			string key = "CheatRating_" + type;
			cheatCompletionMap[key] = difficulty;
		}
		
		currentRating = this.GetCheatCompletion(type, diseaseType);
		if(difficulty > currentRating) {
			needsSave = true;
			string key = "CheatRating_" + type + "_" + diseaseType;
			cheatCompletionMap[key] = difficulty;
		}
		
		if(needsSave) {
			this.SaveMyCheatCompletion();
		}
	}
	
	/// <summary>
	/// Returns the number of recorded wins for a cheat at one difficulty, or 0 when there are none.
	/// </summary>
	public int GetCheatCompletionCount(Disease.ECheatType type, int difficulty) {
		if(cheatCompletionMap == null) {
			this.LoadMyCheatCompletion();
		}
		string key = "CheatCompletion_" + type + "_" + difficulty;
		if(!cheatCompletionMap.ContainsKey(key)) {
			return 0;
		}
		return cheatCompletionMap[key];
	}
	
	/// <summary>
	/// Returns the hardest difficulty beaten with the cheat, or -1 when there is none, so a first
	/// win at difficulty 0 still counts as higher.
	/// </summary>
	public int GetCheatCompletion(Disease.ECheatType type) {
		if(cheatCompletionMap == null) {
			this.LoadMyCheatCompletion();
		}
		string key = "CheatRating_" + type;
		if(!cheatCompletionMap.ContainsKey(key)) {
			return -1;
		}
		return cheatCompletionMap[key];
	}
	
	public int GetCheatCompletion(Disease.ECheatType type, Disease.EDiseaseType dtype) {
		if(cheatCompletionMap == null) {
			this.LoadMyCheatCompletion();
		}
		string key = "CheatRating_" + type + "_" + dtype;
		if(!cheatCompletionMap.ContainsKey(key)) {
			return -1;
		}
		return cheatCompletionMap[key];
	}
	
	/// <summary>
	/// Only raises three values: the scenario rating at this difficulty, this disease's rating at
	/// this difficulty, and the hardest difficulty finished with this disease. Example: rating 2 at
	/// difficulty 3, after a 3 there with another disease, leaves the scenario rating at 3, sets
	/// this disease's rating to 2 and raises its completion from -1 to 3.
	/// </summary>
	public void SetScenarioRating(ScenarioInformation scen, int difficulty, Disease.EDiseaseType diseaseType, int rating) {
		if(scenarioCompletionMap == null) {
			this.LoadMyScenarioCompletion();
		}
		bool needsSave = false;
		int currentRating = this.GetScenarioRating(scen, difficulty);
		if(rating > currentRating) {
			needsSave = true;
			string key = "ScenarioRating_" + scen.scenTitle + "_" + difficulty;
			scenarioCompletionMap[key] = rating;
		}
		
		currentRating = this.GetScenarioDiseaseRating(scen, difficulty, diseaseType);
		if(rating > currentRating) {
			needsSave = true;
			string key = "ScenarioDiseaseRating_" + scen.scenTitle + "_" + difficulty + "_" + diseaseType;
			scenarioCompletionMap[key] = rating;
		}
		
		int bestDifficulty = this.GetScenarioDiseaseCompletion(scen, diseaseType);
		if(difficulty > bestDifficulty) {
			needsSave = true;
			string key = "ScenarioDiseaseCompletion_" + scen.scenTitle + "_" + diseaseType;
			scenarioCompletionMap[key] = difficulty;
		}
		
		if(needsSave) {
			this.SaveMyScenarioCompletion();
		}
	}
	
	/// <summary>
	/// An unrated difficulty reads as 0, whereas GetScenarioDiseaseCompletion reads -1 for no
	/// completion.
	/// </summary>
	public int GetScenarioRating(ScenarioInformation scen, int difficulty) {
		if(scenarioCompletionMap == null) {
			this.LoadMyScenarioCompletion();
		}
		string key = "ScenarioRating_" + scen.scenTitle + "_" + difficulty;
		if(scenarioCompletionMap.ContainsKey(key)) {
			return scenarioCompletionMap[key];
		}
		return 0;
	}
	
	public int GetScenarioDiseaseRating(ScenarioInformation scen, int difficulty, Disease.EDiseaseType diseaseType) {
		if(scenarioCompletionMap == null) {
			this.LoadMyScenarioCompletion();
		}
		string key = "ScenarioDiseaseRating_" + scen.scenTitle + "_" + difficulty + "_" + diseaseType;
		if(scenarioCompletionMap.ContainsKey(key)) {
			return scenarioCompletionMap[key];
		}
		return 0;
	}
	
	public int GetScenarioDiseaseCompletion(ScenarioInformation scen, Disease.EDiseaseType diseaseType) {
		if(scenarioCompletionMap == null) {
			this.LoadMyScenarioCompletion();
		}
		string key = "ScenarioDiseaseCompletion_" + scen.scenTitle + "_" + diseaseType;
		if(scenarioCompletionMap.ContainsKey(key)) {
			return scenarioCompletionMap[key];
		}
		return -1;
	}
	
	public void SaveMyScenarioCompletion() {
		if(scenarioCompletionMap == null) {
			this.LoadMyScenarioCompletion();
		}
		string result = "";
		foreach(KeyValuePair<string,int> kvp in scenarioCompletionMap) {
			result += CRC(kvp.Key + ":" + kvp.Value) + "\n";
		}
	}
	
	/// <summary>
	/// Always starts a new empty map, so calling it again drops whatever the map held in memory.
	/// </summary>
	public void LoadMyScenarioCompletion() {
		scenarioCompletionMap = new Dictionary<string, int>();
		string contents = null;
		if(!string.IsNullOrEmpty(contents)) {
			string[] lines = contents.Split('\n');
			foreach(string line in lines) {
				if(string.IsNullOrEmpty(line)) {
					continue;
				}
				try {
					string[] split = CUtils.Base64Decode(line).Split(':');
					scenarioCompletionMap.Add(split[0], int.Parse(split[1]));
				} catch {
					Debug.Log ("Completion Line Load Error");
				}
			}
		}
	}
	
	public void SaveMyCheatCompletion() {
		if(cheatCompletionMap == null) {
			this.LoadMyCheatCompletion();
		}
		string result = "";
		foreach(KeyValuePair<string,int> kvp in cheatCompletionMap) {
			result += CRC(kvp.Key + ":" + kvp.Value) + "\n";
		}
	}
	
	/// <summary>
	/// Always starts a new empty map, so calling it again drops whatever the map held in memory.
	/// </summary>
	public void LoadMyCheatCompletion() {
		cheatCompletionMap = new Dictionary<string, int>();
		string contents = null;
		if(!string.IsNullOrEmpty(contents)) {
			string[] lines = contents.Split('\n');
			foreach(string line in lines) {
				if(string.IsNullOrEmpty(line)) {
					continue;
				}
				try {
					string[] split = CUtils.Base64Decode(line).Split(':');
					cheatCompletionMap.Add(split[0], int.Parse(split[1]));
				} catch {
					Debug.Log ("Completion Line Load Error");
				}
			}
		}
	}

	/// <summary>
	/// Marks all ten disease types as bought and all_scenarios as purchased in the cache without
	/// writing them, then records all_scenarios in GameStateModel. The purchase cache then goes to
	/// UpdateDeferredSave in one step. The deferred calls must come first so the cache passed on
	/// already holds them.
	/// </summary>
	public void SetBoughtPlaguePack(Main.OnFinishSaveCompleteCallback callback = null) {
		this.SetDiseaseUnlocked(Disease.EDiseaseType.BACTERIA, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.VIRUS, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.FUNGUS, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.PARASITE, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.PRION, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.NANO_VIRUS, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.BIO_WEAPON, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.NEURAX, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.NECROA, true, true);
		this.SetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU, true, true);
		
		this.SetScenarioUnlocked("all_scenarios", true);
		GameStateModel.It.ScenariosUnlocked.Add("all_scenarios");
		Main.Instance.UpdateDeferredSave(CPlayerInfo.IAP_FILENAME, this.iapStatusData, callback);
	}
	
	/// <summary>
	/// Moves each gene not yet in UnlockedGenesDictionary out of the locked dictionary and marks it
	/// unlocked in the gene cache without writing, then passes that cache to UpdateDeferredSave.
	/// Genes already unlocked are left untouched.
	/// </summary>
	public void SetGenePoolUnlockUpdate(Main.OnFinishSaveCompleteCallback callback = null) {
		foreach(Gene g in GameStateModel.It.AllGenes) {
			if(!GameStateModel.It.UnlockedGenesDictionary.ContainsKey(g.id)) {
				GameStateModel.It.UnlockedGenesDictionary.Add(g.id, g);
				GameStateModel.It.LockedGenesDictionary.Remove(g.id);
				this.SetGeneUnlocked(g, true);
			}
		}
		Main.Instance.UpdateDeferredSave(CPlayerInfo.GENE_STATUS_FILENAME, this.geneStatusData, callback);
	}
	
	/// <summary>
	/// Picks a store offer id from which of standard, neurax, zombie, simian_flu and all_scenarios
	/// are owned and whether any disease ident was purchased. Branches are tried in order and the
	/// first match wins; plague_pack_1 is kept when none matches.
	/// </summary>
	public string ComputePlaguePackDiscount() {
		string result = "plague_pack_1";

		// AtLeastOneDiseaseWasPurchased also counts standard, neurax, zombie and simian_flu. With
		// only neurax purchased, the sixth branch gives plague_pack_4; with only standard
		// purchased, the second gives plague_pack_3. An item holding only the unlocked value fails
		// both WasPurchased and !IsAvailable tests.
		if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_1";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_3";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_2";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_2";
		else if (WasPurchased("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_5";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_2";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_5";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (WasPurchased("standard") && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_7";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_6";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_2";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_5";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (WasPurchased("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_7";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_6";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_4";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_7";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_6";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_6";
		else if (WasPurchased("standard") && WasPurchased("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_9";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && !IsAvailable("all_scenarios"))
			result = "plague_pack_8";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_3";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_6";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_5";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_5";
		else if (WasPurchased("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_8";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_5";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_8";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (WasPurchased("standard") && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && WasPurchased("zombie") && !IsAvailable("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_5";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_8";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (WasPurchased("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && WasPurchased("neurax") && !IsAvailable("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_7";
		else if (WasPurchased("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (AtLeastOneDiseaseWasPurchased() && !IsAvailable("standard") && !IsAvailable("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		else if (!IsAvailable("standard") && !AtLeastOneDiseaseWasPurchased() && WasPurchased("neurax") && WasPurchased("zombie") && WasPurchased("simian_flu") && WasPurchased("all_scenarios"))
			result = "plague_pack_9";
		return result;
	}
}
