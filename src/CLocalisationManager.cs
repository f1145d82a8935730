/*
 * Maps text tags to translated strings for the active language and keeps a separate table of promo
 * key/values. Initialise registers each language's English name, native name and file code, then
 * parses promo.txt. Setting ActiveLanguage loads that language's file on first use, picks the
 * matching custom text and raises languageChangeEvent. GetText checks custom per-language text,
 * then custom scenario strings, then the language file, and returns the tag itself when nothing
 * matches. Initialise must run before ActiveLanguage is set, and GetText returns "" until a
 * language has been set successfully.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System;


public static class CLocalisationManager
{
	#region Member Data
	
	/// <summary>
	/// Cache of language name to its tag-to-text map, filled by InitialiseLanguage; a language
	/// whose file failed to load is stored with a null map, so it counts as loaded and is not
	/// retried.
	/// </summary>
	private static Dictionary<string, Dictionary<string, string>> mpLocalisedTexts = new Dictionary<string, Dictionary<string, string>>();
    /// <summary>
    /// Lowercased section name to a map of lowercased key to raw value, filled from promo.txt by
    /// Initialise.
    /// </summary>
    private static Dictionary<string, Dictionary<string, string>> promo = new Dictionary<string, Dictionary<string, string>>();

	/// <summary>
	/// Keyed by the names passed to AddCustomLanguages; SetCustomLanguage selects one of these maps
	/// into customCurrentText by reference.
	/// </summary>
	private static Dictionary<string, Dictionary<string,string>> customLocalisationText = new Dictionary<string, Dictionary<string, string>>();
	private static Dictionary<string,string> customCurrentText = new Dictionary<string, string>();
	private static string customDefaultLanguage = null;

	/// <summary>
	/// Set only when the ActiveLanguage setter finds the language; clearing the language leaves it
	/// true.
	/// </summary>
	private static bool mbHasInitialised = false;
	
	/// <summary>
	/// Points at the cached map in mpLocalisedTexts for the active language, or null.
	/// </summary>
	private static Dictionary<string,string> mpCurrentLanguage;
	/// <summary>
	/// English language name to the code that is both the file name under Data/Languages and the
	/// value GetLanguageCode returns.
	/// </summary>
	private static Dictionary<string,string> mpLanguageCodes;
	
	private static Dictionary<string, string> localisatedLanguageNames;

	/// <summary>
	/// Lowercased string to its original text, filled by AddCustomString.
	/// </summary>
	private static Dictionary<string,string> customScenarioLanguage;

	private static string mCurrentLanguage = "";
	
	public enum ETextType
	{
		EAllText,
		ETutorialText
	}
	#endregion
	
	#region Public Functions
    public delegate void LanguageChangeEvent(string language, string code);
    public static event LanguageChangeEvent languageChangeEvent;

    /// <summary>
    /// The setter accepts an English name or a native name; for example "Deutsch" is not a key of
    /// mpLanguageCodes but is a value in localisatedLanguageNames, so it becomes "German". Any
    /// other unknown value falls back to the first key of mpLanguageCodes. An empty value clears
    /// the active language.
    /// </summary>
    public static string ActiveLanguage
    {
        get
        {
            return mCurrentLanguage;
        }
        set
        {
            if(string.IsNullOrEmpty(value))
            {
                mCurrentLanguage = "";
                mpCurrentLanguage = null;
                return;
            }

            if(!mpLanguageCodes.ContainsKey(value))
            {
                if(localisatedLanguageNames.ContainsValue(value))
                {
                    foreach(var kvp in localisatedLanguageNames)
                    {
                        if(kvp.Value == value)
                        {
                            value = kvp.Key;
                        }
                    }
                }
                else
                {
                    value = mpLanguageCodes.Keys.First();
                }
            }
            if (!mpLocalisedTexts.ContainsKey(value))
            {
                InitialiseLanguage(value);
            }

            // Custom text is switched before mpCurrentLanguage, and the event fires last, so
            // handlers see the new language fully in place.
            if (mpLocalisedTexts.ContainsKey(value))
            {
                mCurrentLanguage = value;
                SetCustomLanguage(mCurrentLanguage);
                mpCurrentLanguage = mpLocalisedTexts[mCurrentLanguage];
                mbHasInitialised = true;
                if (languageChangeEvent != null)
                    languageChangeEvent(mCurrentLanguage, GetLanguageCode(mCurrentLanguage));
            }
            else
            {
                // In this branch the language stays unchanged or falls back to any cached one, and
                // custom text and mbHasInitialised are left as they were.
                Debug.LogError("Could not find Language: " + value);
                if (mpLocalisedTexts.Count > 0)
                {
                    mCurrentLanguage = mpLocalisedTexts.First().Key;
                    mpCurrentLanguage = mpLocalisedTexts[mCurrentLanguage];
                }
            }
        }
    }

	// Initialise all the available languages
	public static void Initialise()
	{		
		// Recreating these maps also discards every string added by AddCustomString; promo and the
		// language cache are not cleared.
		mpLanguageCodes = new Dictionary<string,string>();
		localisatedLanguageNames = new Dictionary<string, string>();
		customScenarioLanguage = new Dictionary<string, string>();

		AddLanguage("English", "English", "en");
		AddLanguage("French", "Français", "fr");
		AddLanguage("German", "Deutsch", "de");
		AddLanguage("Russian", "Русский", "ru");
		AddLanguage("Spanish", "Español", "es");
        AddLanguage("Italian", "Italiano", "it");
        // Portuges and Brazilian share the code "pt", so both load the same file and are cached
        // separately under their own names.
        AddLanguage("Portuges", "Português", "pt");
		AddLanguage("Brazilian", "Português do Brasil", "pt");
        AddLanguage("Chinese Simplified", "简体中文", "zh-Hans");
        AddLanguage("Chinese Traditional", "繁體中文", "zh-Hant");
        AddLanguage("Japanese", "日本の", "ja");
        AddLanguage("Norwegian", "Norsk", "nb");
        AddLanguage("Polish", "Polski", "pl");
        AddLanguage("Turkish", "Türkçe", "tr");

        // Promo format: unindented rows are skipped, a row indented by exactly one space opens a
        // section named by the text before ':', and deeper rows are "key: value" pairs for the
        // latest section.
        TextAsset promoFile = EncodedResources.Load("Data/Languages/promo.txt", null);

        if (promoFile == null)
        {
            Debug.Log("Promo txt error");
            return;
        }
        string txt = promoFile.text;
        txt = txt.Replace("\r\n", "\n");
        txt = txt.Replace("\r", "\n");
        string[] rows = txt.Split('\n');

        int indentLevel = 0;

        Dictionary<string, string> valueMap = null;
        for(int i = 0; i < rows.Length; ++i)
        {
			string row = rows[i];
            if (string.IsNullOrEmpty(row))
            {
                continue;
            }

            // Only a '#' in the first column marks a comment; an indented '#' row is parsed like
            // any other row.
            if (row[0] == '#')
                continue;

			// indentLevel becomes the index of the first non-space character; a row of only spaces
			// finds none and keeps the previous value.
			for(int c = 0; c < row.Length; ++c)
			{
				if(row[c] != ' ')
				{
					indentLevel = c;
					break;
				}
			}
            if (indentLevel == 0)
            {
                indentLevel++;
                continue;
            }
            if (indentLevel == 1)
            {
                string sectionName = row.Trim().Split(':')[0];
                valueMap = new Dictionary<string, string>();
                promo[sectionName.ToLower()] = valueMap;
                indentLevel++;
                continue;
            }
            // Splitting on ':' breaks values that contain colons, so the pieces after the first
            // are rejoined; "time: 12:30" gives key "time" and value " 12:30", with the leading
            // space kept.
            string[] tokens = row.Trim().Split(':');
            if (tokens.Length >= 2)
            {
                if (tokens.Length > 2)
                {
                    for (int j = 2; j < tokens.Length; ++j)
                    {
                        tokens[1] = tokens[1] + ":" + tokens[j];
                    }
                }
				// Pairs seen before any section header have no map to go into and are dropped.
				if (valueMap != null){
                	valueMap[tokens[0].ToLower()] = tokens[1];
				}
            }
        }
    }

	/// <summary>
	/// The section name is matched as given while stored sections are lowercased, so callers must
	/// pass lowercase sections. With ("store", "Link", "IOS") the lookup tries "link@ios", then
	/// "link", then "default"; the final indexer throws KeyNotFoundException when the section has
	/// no "default" key.
	/// </summary>
	public static string GetPromoData(string section, string tag, string optional = null) 
	{
        tag = tag.ToLower();

        if (!promo.ContainsKey(section))
        {
            return "";
        }
        if (optional != null)
        {
            optional = optional.ToLower();
            string finalTag = tag + "@" + optional;
            if (promo[section].ContainsKey(finalTag))
            {
                return promo[section][finalTag];
            }
        }
        if (promo[section].ContainsKey(tag))
        {
            return promo[section][tag];
        }
        return promo[section]["default"];
    }

    /// <summary>
    /// Same lookup order as GetPromoData, but a value that IsValidString rejects is skipped, so an
    /// override of "0" falls through to the plain tag and then to "default", which is returned even
    /// when it is itself rejected.
    /// </summary>
    public static string GetPromoDataForced(string section, string tag, string optional = null)
    {
        tag = tag.ToLower();
        if (!promo.ContainsKey(section))
        {
            return "";
        }
        if (optional != null)
        {
            optional = optional.ToLower();
            string finalTag = tag + "@" + optional;
            if (promo[section].ContainsKey(finalTag))
            {
                if (IsValidString(promo[section][finalTag]))
                {
                    return promo[section][finalTag];
                }
            }
        }
        if (promo[section].ContainsKey(tag))
        {
            if (IsValidString(promo[section][tag]))
            {
                return promo[section][tag];
            }
        }
        return promo[section]["default"];
    }

    /// <summary>
    /// Treats null, empty and the literal "0" as absent values.
    /// </summary>
    public static bool IsValidString(string s)
    {
        if (string.IsNullOrEmpty(s))
        {
            return false;
        }
        if (s == "0")
        {
            return false;
        }
        return true;
    }

	/// <summary>
	/// Each "%name" in the localised text is replaced by the matching variable value as a plain
	/// substring replacement.
	/// </summary>
	public static string GetLocalisedText (string localisationTag, Dictionary<string,string> variables)
	{
		string text = GetText(localisationTag);
		
		if(variables == null)
		{
			return text;
		}
		
		foreach(var kvp in variables)
		{
			text = text.Replace("%"+kvp.Key, kvp.Value);
		}
		
		return text;
	}
	
	/// <summary>
	/// Literal parameters and country names are localised, while disease names are used as they
	/// are; an unrecognised field leaves a null entry. Each "%s" is then replaced in order, and
	/// string.Format fills "{n}" slots. With text "%s hits {1}" and parameters ["Flu", "France"],
	/// the first pass gives "Flu hits {1}" and Format gives "Flu hits France"; a "{n}" whose n is
	/// not below the parameter count throws FormatException.
	/// </summary>
	public static string GetParameterisedText(ParameterisedString msg, Disease d, Country c)
	{
		string aux = GetText(msg.text);
		string[] parameterArray = new string[msg.parameters.Count];
		int iParameter;
		for (iParameter = 0; iParameter < msg.parameters.Count; iParameter++){
			StringParameter param = msg.parameters[iParameter];
			if (!string.IsNullOrEmpty(param.literal)){
				parameterArray[iParameter] = GetText(param.literal);
			} else if (param.field == "country.name"){
				parameterArray[iParameter] = GetText(c.name);
			} else if (param.field == "disease.name"){
				parameterArray[iParameter] = d.name;
			} else if (param.field == "disease.preemptiveTech"){
				parameterArray[iParameter] = GetText(d.preemptiveName);
			}
		}
		
		int index = aux.IndexOf("%s", System.StringComparison.Ordinal);
		int paramIndex = 0;
		while (index >= 0 && paramIndex < parameterArray.Length)
		{
			aux = aux.Substring(0,index) + parameterArray[paramIndex] + aux.Substring(index+2);
			paramIndex++;
			index = aux.IndexOf("%s", System.StringComparison.Ordinal);
		}
		
		return string.Format(aux, parameterArray);
	}
	
	/// <summary>
	/// Fields take the form "table.index.field" or "table.field"; "country.1.name" reads
	/// countries[1], and a non-numeric index becomes 0. A missing country or disease is logged and
	/// its entry stays null. The "%s" and "{n}" substitution then works as in the single-item
	/// overload.
	/// </summary>
	public static  string GetParameterisedText(ParameterisedString msg, Disease[] diseases, Country[] countries)
	{
		string aux = GetText(msg.text);
		string[] parameterArray = new string[msg.parameters.Count];
		int iParameter;
		
		for (iParameter = 0; iParameter < msg.parameters.Count; iParameter++){
			StringParameter param = msg.parameters[iParameter];
			
			if (!string.IsNullOrEmpty(param.literal)){
				parameterArray[iParameter] = GetText(param.literal);
			} else if (!string.IsNullOrEmpty(param.field)){
				
				string[] fields = param.field.Split('.');
				
				string table = "";
				string field = "";
				int index;
				if (fields.Length > 2)
				{
					table = fields[0];
					field = fields[2];
					if (!int.TryParse(fields[1], out index)){
						index = 0;
					}
				}
				else if (fields.Length > 1)
				{
					table = fields[0];
					field = fields[1];
					index = 0;
				}
				else
				{
					Debug.LogError("Bad parameterised string param: " + param.field);
					continue;
				}
				if (table == "country")
				{
					if (field == "name")
					{
						if (countries == null || countries.Length <= index){
							Debug.LogError("No country found for index: " + index + " countries:" + countries + " string: " + msg.text);
						}
						else
						{
							parameterArray[iParameter] = GetText(countries[index].name);
						}
					}
				}
				else if (table == "disease")
				{
					if (diseases == null || diseases.Length <= index){
						Debug.LogError("No diseases found for index: " + index + " countries:" + countries + " string: " + msg.text);
					}
					else 
					{
						if (field == "name")
						{
							parameterArray[iParameter] = diseases[index].name;
						}
						else if (field == "preemptiveTech")
						{
							parameterArray[iParameter] = GetText(diseases[index].preemptiveName);
						}						
					}
				}
			}
		}
		
		int stringIndex = aux.IndexOf("%s");
		int paraIndex = 0;
		while (stringIndex >= 0 && paraIndex < parameterArray.Length)
		{
			aux = aux.Substring(0,stringIndex) + parameterArray[paraIndex] + aux.Substring(stringIndex+2);
			paraIndex++;
			stringIndex = aux.IndexOf("%s");
		}
		
		return string.Format(aux, parameterArray);
	}
	
	/// <summary>
	/// When no map holds the tag, the tag itself is returned, so untranslated tags show up as their
	/// raw text.
	/// </summary>
	public static string GetText (string tagName, ETextType eTextType = ETextType.EAllText)
	{
		// Handle basic cases
		if(string.IsNullOrEmpty(tagName)==true || mbHasInitialised==false)
		{
			return "";
		}
		string text;

		if(GetTextFromDictionary(customCurrentText, tagName, out text))
			return text;
		if(GetTextFromDictionary(customScenarioLanguage, tagName, out text))
			return text;
		if(GetTextFromDictionary(mpCurrentLanguage, tagName, out text))
			return text;
		

		return tagName;
	}

	/// <summary>
	/// Tries the tag as given, then lowercased, then trimmed, then with literal "\n" sequences
	/// turned into newlines. Each variant comes from the original tag only, so " Hello " matches
	/// "Hello" but not "hello". A null map reports no match.
	/// </summary>
	static bool GetTextFromDictionary(Dictionary<string,string> map, string tag, out string text)
	{
		if(map == null)
		{
			text = "";
			return false;
		}

		string tagLower = tag.ToLower();
		string tagTrim = tag.Trim();
		string tagReplaceN = tag.Replace("\\n", "\n");
		
		
		if(map.ContainsKey(tag))
		{
			text = map[tag];
			return true;
		}
		if(map.ContainsKey(tagLower))
		{
			text = map[tagLower];
			return true;
		}
		if(map.ContainsKey(tagTrim))
		{
			text = map[tagTrim];
			return true;
		}
		if(map.ContainsKey(tagReplaceN))
		{
			text = map[tagReplaceN];
			return true;
		}
		text =  "";
		return false;
	}
	
	public static string[] GetLanguages()
	{
		return mpLanguageCodes.Keys.ToArray();
	}
	
	/// <summary>
	/// Adding a name again overwrites its code and native name.
	/// </summary>
	public static void AddLanguage (string languageName, string languageLoc, string filepath)
	{
		mpLanguageCodes[languageName] = filepath;
		localisatedLanguageNames[languageName] = languageLoc;
	}

	public static bool LanguageExists(string languageName)
	{
		return mpLanguageCodes.ContainsKey(languageName);
	}
	
	/// <summary>
	/// Does nothing for an unknown name or one already cached; a failed load stores null.
	/// </summary>
	public static void InitialiseLanguage (string languageName)
	{
		if (mpLocalisedTexts.ContainsKey(languageName) == false)
		{
			if(mpLanguageCodes.ContainsKey(languageName))
			{
				mpLocalisedTexts[languageName] = LoadLanguageFile ("Data/Languages/"+mpLanguageCodes[languageName]);
			}
		}
	}
	
	/// <summary>
	/// Unknown names are logged and get "en".
	/// </summary>
	public static string GetLanguageCode(string languageName)
	{
		if(mpLanguageCodes.ContainsKey(languageName))
		{
			return mpLanguageCodes[languageName];
		}
		
		Debug.LogError("Unknown language: '"+languageName+"'");
		return "en";
	}

	/// <summary>
	/// Maps the lowercased string to its original text, so GetText on that string returns it
	/// unchanged. Without force it is added only when the active language file lacks the lowercased
	/// key, and mpCurrentLanguage must then be non-null. The first text added for a key is kept.
	/// </summary>
	public static void AddCustomString(string s, bool force = false)
	{
		if(string.IsNullOrEmpty(s))
			return;

		string sl = s.ToLower();
		
		if(force || !mpCurrentLanguage.ContainsKey(sl))
		{
			if(!customScenarioLanguage.ContainsKey(sl))
			{
				customScenarioLanguage[sl] = s;
			}
		}
	}

	/// <summary>
	/// Adds language custom instructions, can add multiple languages, Can be expanded to include all the methods
	/// </summary>
	/// <param name="languageData"> Name of the file mapped to the raw file text </param>
	/// <param name="defaultLanguage"> Language used when the active one has no custom text </param>
	public static void AddCustomLanguages(Dictionary<string, string> languageData, string defaultLanguage)
	{
		// customCurrentText is not refreshed here; call SetCustomLanguage or set ActiveLanguage
		// afterwards for the new text to apply.
		customDefaultLanguage = defaultLanguage;
		foreach(var kvp in languageData)
		{
			customLocalisationText[kvp.Key] = DesanitisePairs(LanguageDataToPairs(kvp.Key, kvp.Value));
		}
	}

	/// <summary>
	/// Falls back to the default custom language, then to an empty map, so customCurrentText is
	/// never left null.
	/// </summary>
	public static void SetCustomLanguage(string language)
	{
		if(customLocalisationText .ContainsKey(language))
		{
			customCurrentText = customLocalisationText[language];
		}
		else if(!string.IsNullOrEmpty(customDefaultLanguage) && customLocalisationText.ContainsKey(customDefaultLanguage))
		{
			customCurrentText = customLocalisationText[customDefaultLanguage];
		}
		else
		{
			customCurrentText = new Dictionary<string, string>();
		}
	}

	public static void ClearCustomLocalisation()
	{
		customScenarioLanguage.Clear();
		customLocalisationText.Clear();
		// Cleared in place rather than replaced, so GetText still gets a non-null map.
		customCurrentText.Clear();
		customDefaultLanguage = null;
	}

	/// <summary>
	/// Parses entries of the form "key" = "value"; after the first '"'. Everything before the first
	/// quote is dropped, and a text with no quote makes Remove throw ArgumentOutOfRangeException.
	/// For "HELLO" = "Hi\nthere"; the key is HELLO and the value has a real newline.
	/// </summary>
	static Dictionary<string,string> LanguageDataToPairs(string filepath, string data, string comparitor = "\r\n", string backup = "\n", string backup2 = "\r")
	{
		Dictionary<string,string> pairs = new Dictionary<string, string>();
		
		data = data.Remove(0,data.IndexOf('"',0));
		
		foreach(var line in data.Split(new []{"\";"}, StringSplitOptions.None))
		{
			string trimmedLine = line.Trim(new []{'\r','\n'});
			
			string[] splitOne = trimmedLine.Split(new[]{" = "}, StringSplitOptions.None);
			if(splitOne.Length >= 2)
			{
				splitOne[0] = splitOne[0].Trim(new []{'\"'});
				splitOne[1] = splitOne[1].Trim(new []{'\"'});
				// A piece with more than one " = " is dropped rather than split.
				if(splitOne.Length == 2)
				{
					splitOne[0] = splitOne[0].Replace("\\n\\n", "\n\n");
					splitOne[0] = splitOne[0].Replace("\\n", "\n");
					splitOne[1] = splitOne[1].Replace("\\n\\n", "\n\n");
					splitOne[1] = splitOne[1].Replace("\\n", "\n");
					// The first occurrence of a duplicate key wins.
					if(!pairs.ContainsKey(splitOne[0]))
						pairs.Add(splitOne[0], splitOne[1]);
				}
			}
		}
		
		return pairs;
	}

	private static Dictionary<string,string> LoadLanguageFile(string filepath, string comparitor = "\r\n", string backup = "\n", string backup2 = "\r")
	{
		// Returns null when the asset is missing; InitialiseLanguage caches that null.
		TextAsset textAsset = EncodedResources.Load(filepath, null);
		if (textAsset == null) {
			Debug.Log("Failed to load: "+filepath);
			return null;
		} else {
			string txt = textAsset.text;
			return LanguageDataToPairs(filepath, txt, comparitor, backup, backup2);
		}
	}

	
	public static string GetLanguageNameLocalised(string languageName)
	{
		if(localisatedLanguageNames.ContainsKey(languageName))
		{
			return localisatedLanguageNames[languageName];
		}
		
		// Unknown languages get an empty name rather than null.
		return string.Empty;
	}
	
	/// <summary>
	/// Keys and values both go through CUtils.DesanitiseString; when two keys give the same result,
	/// the later one overwrites the earlier.
	/// </summary>
	public static Dictionary<string, string> DesanitisePairs(Dictionary<string, string> pairs)
	{
		Dictionary<string, string> resultPairs = new Dictionary<string, string>();
		foreach(var kvp in pairs)
		{
			resultPairs[CUtils.DesanitiseString(kvp.Key)] = CUtils.DesanitiseString(kvp.Value);
		}
		return resultPairs;
	}

	#endregion


}
