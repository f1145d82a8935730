using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A scenario is a folder of text files: "info" (its ScenarioInformation) and the files that
/// replace the game's own data: "countries", "routes", "disease" or a plague type's disease file,
/// "events", "actions_" plus a plague type's file name, and one localisation file per language,
/// named by its code ("en").
/// </summary>
public class Scenario
{
	public ScenarioInformation scenarioInformation;
	public bool isOfficial;
	public string countryData;
	public string routeData;
	public string diseaseData;
	public string eventData;
	public Dictionary<string, string> localisationText = new Dictionary<string, string>();
	public Dictionary<string, Texture2D> customIcons;

	string folder;

	/// <summary>
	/// Official scenarios are read from the game's data ("Data/Scenarios/"), others from the
	/// given folder of the resources.
	/// </summary>
	public static Scenario LoadScenario(string fileName, bool isOfficial, string folder)
	{
		Scenario scenario = new Scenario();
		scenario.isOfficial = isOfficial;
		scenario.folder = (isOfficial ? "Data/Scenarios/" : folder) + fileName + "/";
		scenario.scenarioInformation = DataImporter.ImportList<ScenarioInformation>(scenario.ReadText("info")).FirstOrDefault();
		scenario.countryData = scenario.ReadText("countries");
		scenario.routeData = scenario.ReadText("routes");
		scenario.diseaseData = scenario.ReadText("disease");
		scenario.eventData = scenario.ReadText("events");
		foreach (string language in CLocalisationManager.GetLanguages())
		{
			string text = scenario.ReadText(CLocalisationManager.GetLanguageCode(language));
			if (text != null)
			{
				scenario.localisationText[language] = text;
			}
		}
		return scenario;
	}

	public bool FileExists(string name)
	{
		return EncodedResources.Load(folder + name) != null;
	}

	/// <summary>
	/// The file's text with "\n" line ends, or null when the scenario has no such file.
	/// </summary>
	public string ReadText(string name)
	{
		TextAsset asset = EncodedResources.Load(folder + name);
		return asset == null ? null : asset.text.Replace("\r\n", "\n");
	}

	public string GetActionData(Disease.EDiseaseType type)
	{
		return ReadText("actions_" + DataImporter.GetDiseaseFile(type));
	}
}
