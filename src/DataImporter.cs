using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MapReduce.NET.Collections;
using UnityEngine;

/// <summary>
/// Reads the format DataExporter.SerializeData writes: a "name:" line starts a section, and each
/// " field_name:value" line under it sets the field whose name the exporter turns into that key.
/// The section name is the id of the object it describes.
/// </summary>
public class DataImporter
{
	class Section
	{
		public string name;
		public List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

		public string Get(string key)
		{
			return values.FirstOrDefault(v => v.Key == key).Value;
		}
	}

	static Dictionary<Type, Dictionary<string, FieldInfo>> fieldsByType = new Dictionary<Type, Dictionary<string, FieldInfo>>();

	public static World ImportWorld(string countryData, string routeData, string countryOrder)
	{
		World world = new World();
		foreach (Section section in ReadSections(countryData))
		{
			Country country = new Country();
			Apply(section, country, country.mData);
			world.countries.Add(country);
		}

		// Countries missing from the order keep their file order after the listed ones.
		List<string> order = SplitList(countryOrder, '\n');
		world.countries = world.countries.OrderBy(c => order.Contains(c.id) ? order.IndexOf(c.id) : order.Count).ToList();
		for (int i = 0; i < world.countries.Count; i++)
		{
			world.countries[i].countryNumber = i;
		}

		// The section names the kind of route: "air", "sea" or "ape". Both ends list the route.
		foreach (Section section in ReadSections(routeData))
		{
			TravelRoute route = new TravelRoute(float.Parse(section.Get("frequency"), CultureInfo.InvariantCulture));
			route.source = world.GetCountry(section.Get("source"));
			route.destination = world.GetCountry(section.Get("destination"));
			route.initialised = route.source != null && route.destination != null;
			if (!route.initialised)
			{
				Debug.LogError("Route between unknown countries: " + section.Get("source") + " - " + section.Get("destination"));
				continue;
			}
			foreach (Country end in new[] { route.source, route.destination })
			{
				(section.name == "air" ? end.airRoutes : section.name == "sea" ? end.seaRoutes : end.apeMigrationRoutes).Add(route);
			}
		}
		return world;
	}

	public static List<Gene> ImportGenes(string data)
	{
		return ImportList<Gene>(data);
	}

	public static Dictionary<EAbilityType, ActiveAbility> ImportAbilities(string data)
	{
		Dictionary<EAbilityType, ActiveAbility> abilities = new Dictionary<EAbilityType, ActiveAbility>();
		foreach (Section section in ReadSections(data))
		{
			ActiveAbility ability = new ActiveAbility();
			Apply(section, ability);
			abilities[(EAbilityType)Enum.Parse(typeof(EAbilityType), section.name)] = ability;
		}
		return abilities;
	}

	public static List<DynamicNewsItem> ImportDynamicNews(string data)
	{
		return ImportList<DynamicNewsItem>(data);
	}

	/// <summary>
	/// Fills hash with one object per section, keyed by the section name. Unless append is set
	/// the hash is emptied first; hashName only labels the log line.
	/// </summary>
	public static void UnserializeDataHash<T>(CustomDictionary<string, T> hash, string data, string hashName, bool append) where T : new()
	{
		if (!append)
		{
			hash.Clear();
		}
		foreach (Section section in ReadSections(data))
		{
			T item = new T();
			Apply(section, item);
			hash[section.name] = item;
		}
		Debug.Log("Loaded " + hash.Count + " entries into " + hashName);
	}

	public static string GetDiseaseFile(Disease.EDiseaseType type)
	{
		return type.ToString().ToLowerInvariant();
	}

	public static Disease ImportDisease(string data, bool loading, Scenario scenario)
	{
		Disease disease = new Disease();
		ImportDiseaseTech(disease, data, loading, scenario);
		return disease;
	}

	/// <summary>
	/// The "disease" section sets the disease and its data, unless loading a saved game, which
	/// already holds them; every other section is one technology. Prerequisites are listed
	/// comma-separated.
	/// </summary>
	public static void ImportDiseaseTech(Disease disease, string data, bool loading, Scenario scenario)
	{
		List<Technology> technologies = new List<Technology>();
		foreach (Section section in ReadSections(data))
		{
			if (section.name == "disease")
			{
				if (!loading)
				{
					Apply(section, disease, disease.mData);
				}
				continue;
			}
			Technology tech = new Technology();
			Apply(section, tech);
			tech.requiredTechOR = SplitList(tech.techRequirementOr, ',');
			tech.requiredTechAND = SplitList(tech.techRequirementAnd, ',');
			technologies.Add(tech);
		}
		disease.technologies = technologies;
	}

	/// <summary>
	/// The shuffle cheat swaps grid places (and start points with them) among the technologies of
	/// each grid. A saved game brings its maps back; a new one draws them here.
	/// </summary>
	public static void ApplyShuffle(Disease disease)
	{
		if (disease.shuffleMap == null || disease.shuffleStartMap == null)
		{
			disease.shuffleMap = new Dictionary<string, int>();
			disease.shuffleStartMap = new Dictionary<string, int>();
			foreach (var grid in disease.technologies.GroupBy(t => t.gridType))
			{
				List<Technology> techs = grid.ToList();
				List<Technology> places = techs.OrderBy(t => ModelUtils.FloatRand(0f, 1f)).ToList();
				for (int i = 0; i < techs.Count; i++)
				{
					disease.shuffleMap[techs[i].id] = places[i].gridPosition;
					disease.shuffleStartMap[techs[i].id] = places[i].startPoint;
				}
			}
		}
		foreach (Technology tech in disease.technologies)
		{
			if (disease.shuffleMap.ContainsKey(tech.id))
			{
				tech.gridPosition = disease.shuffleMap[tech.id];
			}
			if (disease.shuffleStartMap.ContainsKey(tech.id))
			{
				tech.startPoint = disease.shuffleStartMap[tech.id];
			}
		}
	}

	internal static List<T> ImportList<T>(string data) where T : new()
	{
		List<T> list = new List<T>();
		foreach (Section section in ReadSections(data))
		{
			T item = new T();
			Apply(section, item);
			list.Add(item);
		}
		return list;
	}

	static List<Section> ReadSections(string data)
	{
		List<Section> sections = new List<Section>();
		Section current = null;
		foreach (string line in (data ?? "").Replace("\r\n", "\n").Split('\n'))
		{
			int colon = line.IndexOf(':');
			if (line.Trim().Length == 0 || colon < 0)
			{
				continue;
			}
			if (line[0] != ' ')
			{
				current = new Section { name = line.Substring(0, colon) };
				sections.Add(current);
			}
			else if (current != null)
			{
				current.values.Add(new KeyValuePair<string, string>(line.Substring(0, colon).Trim(), line.Substring(colon + 1)));
			}
		}
		return sections;
	}

	/// <summary>
	/// Sets each value on the first target with a field of that key; an "id" field takes the
	/// section name.
	/// </summary>
	static void Apply(Section section, params object[] targets)
	{
		FieldInfo idField;
		if (GetFields(targets[0].GetType()).TryGetValue("id", out idField) && idField.FieldType == typeof(string))
		{
			idField.SetValue(targets[0], section.name);
		}
		foreach (KeyValuePair<string, string> value in section.values)
		{
			object target = targets.FirstOrDefault(t => GetFields(t.GetType()).ContainsKey(value.Key));
			if (target == null)
			{
				Debug.LogWarning(section.name + ": unknown field '" + value.Key + "'");
				continue;
			}
			FieldInfo field = GetFields(target.GetType())[value.Key];
			if (!field.IsLiteral && !field.IsInitOnly)
			{
				field.SetValue(target, Parse(field.FieldType, value.Value));
			}
		}
	}

	static object Parse(Type type, string value)
	{
		if (type == typeof(string))
		{
			return value;
		}
		if (type == typeof(bool))
		{
			return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
		}
		if (type.GetTypeInfo().IsEnum)
		{
			return Enum.Parse(type, value, true);
		}
		return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Keys follow DataExporter: the first capital letter, lowered wherever it occurs, gets an
	/// underscore before its first place ("maxHealth" is "max_health").
	/// </summary>
	static Dictionary<string, FieldInfo> GetFields(Type type)
	{
		Dictionary<string, FieldInfo> fields;
		if (!fieldsByType.TryGetValue(type, out fields))
		{
			fields = new Dictionary<string, FieldInfo>();
			foreach (FieldInfo field in type.GetTypeInfo().DeclaredFields)
			{
				string key = field.Name;
				char c = key.FirstOrDefault(char.IsUpper);
				if (c != '\0')
				{
					int index = key.IndexOf(c);
					key = key.Replace(c, char.ToLower(c)).Insert(index, "_");
				}
				fields[key] = field;
			}
			fieldsByType[type] = fields;
		}
		return fields;
	}

	static List<string> SplitList(string text, char separator)
	{
		return (text ?? "").Split(separator).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
	}
}
