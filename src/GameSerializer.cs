/*
 * Converts the game state to and from one portable string, and restores it into existing objects.
 * The state covers the world, its single disease, each country, each local disease, ape-horde and
 * drone vehicles, and the stats and news history. Save writes newline-separated sections in a
 * fixed order, each starting with a "name:" header, then zips the text and base64-encodes it.
 * LoadGame reverses that, sorts lines into buckets by the most recent header, and restores the
 * disease, countries, local diseases, vehicles and finally news. Most records pass through
 * SerializeBase/UnserializeBase, which reflect over simple declared fields as "name:base64value"
 * lines. Each record is itself base64-encoded, so its inner newlines cannot split the outer text.
 */
using UnityEngine;
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

public class GameSerializer
{
	// This defines the current version of the serialization format - all old data is loaded into the current version!
	const string SERIALIZE_VERSION = "0.1.1";
	
	/// <summary>
	/// Fills the passed-in objects from a string made by Save; nothing is returned, and the
	/// vehicles list is appended to without being cleared first.
	/// </summary>
	public static void LoadGame(string str, World w, IGame.GameHistory gameHistory, List<Gene> availableGenes, ref List<Vehicle> vehicles) {

		// Inverse of the last step of Save: base64 text to bytes, then unzip back to the
		// newline-separated section text.
		str = CUtils.Unzip(CUtils.Base64DecodeBytes(str));

		string[] lines = str.Split('\n');

		// A mismatched or missing header returns before any passed-in object is touched, so a
		// rejected load leaves the world unchanged.
		if(!lines[0].StartsWith("version:") || lines[0].Substring(8) != SERIALIZE_VERSION)
		{
			Debug.LogError("Could not load game, version does not match: " + lines[0] + " vs " + SERIALIZE_VERSION);
			return;
		}

		// type records which multi-line section is open. Header lines such as "countries:" set it,
		// and single-line entries reset it to null so later stray lines are dropped. For example,
		// after "countries:12", each line goes to countryLines until the next header. The count
		// after a header is never read.
		Type type = null;
		List<string> diseaseLines = new List<string>();
		List<string> localLines = new List<string>();
		List<string> countryLines = new List<string>();
		List<string> vehicleLines = new List<string>();
		string newsHistoryStr = "";

		for(int i = 0; i < lines.Length; i++) {
			if(lines[i].StartsWith ("world:")) {
				type = null;
				// The world line is applied at once, during the scan, rather than being collected
				// for later.
				UnserializeWorld(w, lines[i].Substring(6));
			}
			else if(lines[i].StartsWith ("bonus:")) {
				type = null;
				// Restores the static id counters so that objects created after loading keep
				// numbering from where the saved game stopped.
				BonusIcon.ResetCounter(int.Parse(lines[i].Substring(6)));
			}
			else if(lines[i].StartsWith ("vehicle:")) {
				type = null;
				Vehicle.ResetCounter(int.Parse(lines[i].Substring(8)));
			}
			else if(lines[i].StartsWith ("historystats:")) {
				UnserializeStatsHistory(gameHistory.GameStats, lines[i].Substring(13));
				type = null;
			}
			else if(lines[i].StartsWith ("historynews:")) {
				// News is only kept here and parsed at the very end. Each news item looks up
				// countries and diseases by id through World.Instance, which needs them restored
				// first.
				newsHistoryStr = lines[i].Substring(12);
				type = null;
			}
			else if(lines[i].StartsWith ("countries:")) {
				type = typeof(Country);
			}
			else if(lines[i].StartsWith ("vehicles:")) {
				type = typeof(Vehicle);
			}
			else if(lines[i].StartsWith ("diseases:")) {
				type = typeof(Disease);
			}
			else if(lines[i].StartsWith ("local:")) {
				type = typeof(LocalDisease);
			}
			else if(type == typeof(Country)) {
				countryLines.Add(lines[i]);
			}
			else if(type == typeof(Disease)) {
				diseaseLines.Add(lines[i]);
			}
			else if(type == typeof(LocalDisease)) {
				localLines.Add(lines[i]);
			}
			else if (type == typeof (Vehicle)) {
				vehicleLines.Add(lines[i]);
			}
		}

		// Order matters: the disease must exist before countries, because UnserializeCountry calls
		// w.disease.CreateLocalDisease. Local diseases and vehicles then resolve both the disease
		// and countries.
		for(int n = 0; n < diseaseLines.Count; n++) {
			UnserializeDisease(w, diseaseLines[n], availableGenes);
		}

		for(int n = 0; n < countryLines.Count; n++) { // Now cycle them to load them
			UnserializeCountry(w, countryLines[n]);
		}

		for(int n = 0; n < localLines.Count; n++) {
			UnserializeLocalDisease(w, localLines[n]);
		}

		// Each vehicle is a new object from UnserializeVehicle, whose country references are
		// resolved against w.countries.
		foreach (var line in vehicleLines) {
			var vehicle = UnserializeVehicle(w, line);
			vehicles.Add(vehicle);
		}


		UnserializeNewsHistory(gameHistory.NewsStories, newsHistoryStr);
	}
	
	// This returns a object which can be passed around as String!
	public static string Save(StandardGame game, World world, IGame.GameHistory history) {

		bool forNetworking = false;

		// A local disease is fetched or created for every country, so the "local:" section always
		// has one record per country, even for countries the disease never reached.
		Country[] countries = world.countries.ToArray();

		LocalDisease[] locals = new LocalDisease[countries.Length];
		int n = 0;
		for(int i = 0; i < countries.Length; i++) {
			locals[n++] = world.disease.GetOrCreateLocalDisease(countries[i]);
		}
		
		var builder = new StringBuilder();
		// The version line must be the first line, because LoadGame checks only lines[0] for it.
		builder.Append ("version:").Append (SERIALIZE_VERSION);

		builder.Append ("\nworld:").Append (SerializeWorld (world, forNetworking));
		builder.Append ("\nbonus:").Append (BonusIcon.GetCounter ());
		builder.Append ("\nvehicle:").Append (Vehicle.GetCounter ());

		builder.Append ("\ncountries:").Append (countries.Length);
		for(int i = 0; i < countries.Length; i++) { // Save countries
			// Each record is "id:payload"; on load the text before the first ':' finds the
			// country, and the rest is base64 text.
			builder.Append("\n").Append(countries[i].id).Append(":").Append(SerializeCountry(countries[i], forNetworking));
		}

		// With a null game, or no matching vehicles, the "vehicles:" header is not written at all,
		// and LoadGame then adds no vehicles.
		if (game != null) {
			var vehicles = game.ActiveVehicles.FindAll (IsApeOrDroneVehicle);
			if (vehicles.Count > 0) {
				builder.Append ("\nvehicles:").Append (vehicles.Count);
				foreach (var vehicle in vehicles) {
					builder.Append ("\n").Append (vehicle.id).Append (":").Append (SerializeVehicle (vehicle));
				}
			} else {
				Debug.Log ("No vehicles detected for saving, therefore skipping");
			}
		}
		// Exactly one disease record is written. On load its id is used only when the world has no
		// disease yet.
		builder.Append ("\ndiseases:").Append (1);
		// SerializeDisease returns an empty string when the disease has no nexus, which leaves a
		// record "id:" with an empty payload.
		builder.Append("\n").Append (world.disease.id).Append (":").Append (SerializeDisease (world.disease, forNetworking));

		builder.Append ("\nlocal:").Append (locals.Length);

		for(n = 0; n < locals.Length; n++) { // Local diseases
			// The key is "diseaseId/countryId". UnserializeLocalDisease cuts it at the first ':'
			// and then at '/', so ids containing either character would not round-trip.
			builder.Append("\n").Append (locals[n].disease.id).Append("/").Append(locals[n].country.id).Append(":").Append (SerializeLocalDisease (locals[n], forNetworking));
		}

		builder.Append ("\nhistorystats:").Append (SerializeStatsHistory (history.GameStats));
		builder.Append ("\nhistorynews:").Append (SerializeNewsHistory (history.NewsStories));

		// Zip then base64 makes the whole save a single string with no raw newlines, which
		// LoadGame undoes first.
		var result = CUtils.Base64Encode (CUtils.Zip (builder.ToString ()));

		Main.Instance.RunDeferredUnload (1, GCCollectionMode.Forced, false);
		return result;
	}

	/// <summary>
	/// Only vehicles of either ape-horde subtype, or of drone type, pass this filter; every other
	/// active vehicle is left out of the save.
	/// </summary>
	static bool IsApeOrDroneVehicle (Vehicle vehicle) {
		return vehicle.subType == Vehicle.EVehicleSubType.ApeHorde || vehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony || vehicle.type == Vehicle.EVehicleType.Drone;
	}

	static string SerializeVehicle (Vehicle vehicle) {
		// Base fields come first; the keyed lines below hold the references and positions, written
		// only when set. Country references are stored as ids and resolved again on load.
		var sb = SerializeBase (vehicle);

		if (vehicle.actingDisease != null) {
			sb.Append ("disease_acting_id:");
			sb.Append (vehicle.actingDisease.id);
			sb.Append ("\n");
		}
		if (vehicle.source != null) {
			sb.Append ("source_country_id:");
			sb.Append (vehicle.source.id);
			sb.Append ("\n");
		}
		if (vehicle.destination != null) {
			sb.Append ("destination_country_id:");
			sb.Append (vehicle.destination.id);
			sb.Append ("\n");
		}
		if (vehicle.currentCountry != null) {
			sb.Append ("current_country_id:");
			sb.Append (vehicle.currentCountry.id);
			sb.Append ("\n");
		}
		if (vehicle.lastHordeCountry != null) {
			sb.Append ("last_horde_country_id:");
			sb.Append (vehicle.lastHordeCountry.id);
			sb.Append ("\n");
		}
		if (vehicle.sourcePosition.HasValue) {
			sb.Append ("source_position:");
			sb.Append (CUtils.SerializeVector3 (vehicle.sourcePosition));
			sb.Append ("\n");
		}
		if (vehicle.destinationPosition.HasValue) {
			sb.Append ("destination_position:");
			sb.Append (CUtils.SerializeVector3 (vehicle.destinationPosition));
			sb.Append ("\n");
		}

		sb.Append ("current_position:");
		sb.Append (CUtils.SerializeVector3 (vehicle.currentPosition));
		sb.Append ("\n");

		// Infected and zombie counts are written as base64 of their decimal text, and only when
		// positive; on load, missing lines leave the new vehicle's defaults in place.
		if (vehicle.infected > 0) {
			sb.Append ("infected:");
			sb.Append (CUtils.Base64Encode (vehicle.infected.ToString ()));
			sb.Append ("\n");
		}

		if (vehicle.zombies > 0) {
			sb.Append ("zombies:");
			sb.Append (CUtils.Base64Encode (vehicle.zombies.ToString ()));
			sb.Append ("\n");
		}

		if (vehicle.apes > 0) {
			sb.Append ("apes:");
			// Four values in fixed order: apes, apesEnteringDead, apesHordeRatio, apesStashed.
			// UnserializeVehicle treats a line with exactly four '/'-separated parts as this form.
			sb.Append (vehicle.apes).Append ('/')
				.Append (vehicle.apesEnteringDead).Append ('/')
				.Append (vehicle.apesHordeRatio).Append ('/')
				.Append (vehicle.apesStashed);
			sb.Append ("\n");
		}

		return CUtils.Base64Encode (sb.ToString ());
	}

	/// <summary>
	/// Creates a fresh vehicle and drops the "id:" prefix before decoding. It sets the simple
	/// fields through UnserializeBase, then scans the same text for the keyed lines that
	/// SerializeVehicle adds.
	/// </summary>
	static Vehicle UnserializeVehicle (World world, string encodedString) {
		var vehicle = Vehicle.Create ();
		var idIndex = encodedString.IndexOf (':');

		var str = CUtils.Base64Decode (encodedString.Substring (idIndex + 1));

		UnserializeBase (vehicle, str);

		var lines = str.Split ('\n');

		foreach (var line in lines) {
			if (line.StartsWith ("disease_acting_id:")) {
				var actingDiseaseId = int.Parse (line.Substring ("disease_acting_id:".Length));
				// The vehicle is linked to the world's disease, which is the only disease Save
				// writes.
				var acting = world.disease;
				if (acting != null) {
					vehicle.actingDisease = acting;
				} else {
					Debug.LogError ("Could not find acting disease for vehicle during deserialization");
				}
			} else if (line.StartsWith ("source_country_id:")) {
				var sourceCountryID = line.Substring ("source_country_id:".Length);
				// Country ids are matched by string equality against world.countries; an id with
				// no match is logged, and the field keeps its value from Vehicle.Create.
				var source = world.countries.Find (country => country.id.Equals (sourceCountryID));
				if (source != null) {
					vehicle.source = source;
				} else {
					Debug.LogError ("Could not find source country for vehicle during deserialization");
				}
			} else if (line.StartsWith ("current_country_id:")) {
				var currentCountryID = line.Substring ("current_country_id:".Length);
				var current = world.countries.Find (country => country.id.Equals (currentCountryID));
				if (current != null) {
					vehicle.currentCountry = current;
				} else {
					Debug.LogError ("Could not find current country for vehicle during deserialization");
				}
			} else if (line.StartsWith ("destination_country_id:")) {
				var destinationCountryID = line.Substring ("destination_country_id:".Length);
				var destination = world.countries.Find (country => country.id.Equals (destinationCountryID));
				if (destination != null) {
					vehicle.destination = destination;
				} else {
					Debug.LogError ("Could not find destination country for vehicle during deserialization");
				}
			} else if (line.StartsWith ("last_horde_country_id:")) {
				var lastHordeCountryID = line.Substring ("last_horde_country_id:".Length);
				var lastHorde = world.countries.Find (country => country.id.Equals (lastHordeCountryID));
				if (lastHorde != null) {
					vehicle.lastHordeCountry = lastHorde;
				} else {
					Debug.LogError ("Could not find last horde country for vehicle during deserialization for : " + lastHordeCountryID);
				}
			} else if (line.StartsWith ("source_position:")) {
				var position = CUtils.UnserializeNullableVector3 (line.Substring ("source_position:".Length));
				vehicle.sourcePosition = position;
			} else if (line.StartsWith ("destination_position:")) {
				var position = CUtils.UnserializeNullableVector3 (line.Substring ("destination_position:".Length));
				vehicle.destinationPosition = position;
			} else if (line.StartsWith ("current_position:")) {
				var position = CUtils.UnserializeNullableVector3 (line.Substring ("current_position:".Length));
				vehicle.currentPosition = position;
				vehicle.sourcePosition = position;
			} else if (line.StartsWith ("infected:")) {
				var encoded = CUtils.Base64Decode (line.Substring ("infected:".Length));
				vehicle.infected = int.Parse (encoded);
			} else if (line.StartsWith ("zombies:")) {
				var encoded = CUtils.Base64Decode (line.Substring ("zombies:".Length));
				vehicle.zombies = int.Parse (encoded);
			} else if (line.StartsWith ("apes:")) {
				var encoded = line.Substring ("apes:".Length);
				var parts = encoded.Split ('/');
				// The other form holds a single base64 count. For example, a count of 250 loads as
				// apes 250, all 250 stashed, horde ratio 1 and none entering dead.
				if (parts.Length == 4) {
					vehicle.apes = long.Parse (parts [0]);
					vehicle.apesEnteringDead = float.Parse (parts [1]);
					vehicle.apesHordeRatio = float.Parse (parts [2]);
					vehicle.apesStashed = long.Parse (parts [3]);
				} else {
					vehicle.apes = long.Parse (CUtils.Base64Decode (encoded));
					vehicle.apesHordeRatio = 1f;
					vehicle.apesStashed = vehicle.apes;
					vehicle.apesEnteringDead = 0;
				}
			} else {
				// Base-field lines that UnserializeBase already applied also reach this branch.
				// Their key matches a field declared on Vehicle, so they pass silently; only
				// unknown keys or non-empty lines without a colon are logged.
				var fields = typeof (Vehicle).GetTypeInfo ().DeclaredFields;
				var isKnownField = false;
				var colonIndex = line.IndexOf (":");
				if (colonIndex != -1) {
					var field = line.Substring (0, colonIndex);
					foreach (var info in fields) {
						if (field.Equals (info.Name)) {
							isKnownField = true;
							break;
						}
					}
					if (!isKnownField) {
						Debug.LogError ("Trying to deserialize unknown field :" + field);
					}
				} else if (!string.IsNullOrEmpty (line)) {
					Debug.LogError ("Trying to deserialize unknown line :" + line);
				}
			}
		}

		return vehicle;
	}

	static string SerializeWorld(World w, bool forNetworking) {
		// After the simple fields, all fired story events go on one "events:" line. Each event is
		// written as "guid;" plus "key,value;" per decision and ends with '|'; for example, an
		// event E with decisions {1:2, 3:0} becomes "E;1,2;3,0;|".
		var sb = SerializeBase (w);

		// Serialize Story Events.
		sb.Append ("events:");
		foreach (var eventPair in w.firedEvents) {
			sb.Append (eventPair.Key).Append (";");
			foreach (var decisionPair in eventPair.Value) {
				sb.Append (decisionPair.Key).Append (",").Append (decisionPair.Value).Append (";");
			}
			sb.Append ("|");
		}	
		sb.Append ("\n");
		
		Debug.Log ("gameType: " + CGameManager.gameType);
		return CUtils.Base64Encode (sb.ToString ());
	}
	
	static void UnserializeWorld(World w, String encoded) {
		var str = CUtils.Base64Decode(encoded);
		UnserializeBase (w, str);
		var lines = str.Split ('\n');
		for (int i = 0; i < lines.Length; i++) {
			if(lines[i].StartsWith("events:")) {
				// First level split.
				var events = lines[i].Substring("events:".Length).Split ('|');
				foreach (var eventString in events) {
					if (string.IsNullOrEmpty (eventString)) {
						// Protect against empty strings.
						continue;
					}
					var delimiterIndex = eventString.IndexOf (';');
					var guid = eventString.Substring (0, delimiterIndex);
					// Loaded events are merged into firedEvents: an event's dictionary is created
					// only if missing, and each decision overwrites the same key.
					if (!w.firedEvents.ContainsKey (guid)) {
						w.firedEvents [guid] = new Dictionary<int, int> ();
					}

					var decisionStrings = eventString.Substring(delimiterIndex + 1).Split (';');
					foreach (var decision in decisionStrings) {
						if (string.IsNullOrEmpty (decision)) {
							continue;
						}
						var decisionParts = decision.Split (',');
						w.firedEvents [guid] [int.Parse (decisionParts [0])] = int.Parse (decisionParts [1]);
					}
				}
			}

			if(lines[i].StartsWith("gameType:"))
			{
				// A "gameType:" line is read as an IGame.GameType name and stored in the static
				// CGameManager.gameType.
				CGameManager.gameType = (IGame.GameType)Enum.Parse (typeof(IGame.GameType), lines[i].Substring("gameType:".Length));
			}
			
		}
	}

	static string SerializeDisease(Disease d, bool forNetworking) {

		// No disease, or a disease without a nexus, produces an empty record, so nothing of it is
		// saved.
		if(d == null || d.nexus == null) {
			return string.Empty;
		}
		var sb = SerializeBase (d);
		// Both objects' fields share one text. On load, each UnserializeBase call applies only
		// names declared on its own type, so a name declared on both types sets both.
		sb.Append (SerializeBase (d.mData));

		sb.Append ("evoPoints:").Append (CUtils.Base64Encode (d.evoPoints.ToString ())).Append ("\n");

		// Evolved techs are written with a trailing comma; the resulting empty entry is skipped on
		// load.
		sb.Append ("tech:");
		foreach(var s in d.techEvolved) {
			sb.Append(s).Append (",");
		}
		sb.Append ("\n");



		// Genes are saved by id only and mapped back through availableGenes on load; unknown ids
		// are dropped.
		sb.Append ("genes:");
		if(d.genes != null)
		{
			for(int i = 0; i < d.genes.Count; i++) {
				sb.Append(d.genes[i].id);
				if(i < d.genes.Count - 1) {
					sb.Append (",");
				}
			}
		}
		sb.Append ("\n");

		// Entries are "turn@id,", so 12 and T become "12@T,". The extra newline just before this
		// header leaves a blank line, which every reader skips.
		sb.Append ("\ntechhistory:");
		foreach (var h in d.techHistory) {
			sb.Append (h.turn).Append ("@").Append (h.id).Append (",");
		}

		sb.Append ("\nnexus:").Append (d.nexus.id);
		if (d.superCureCountry != null) {
			sb.Append ("\nsuperCure:").Append (d.superCureCountry.id);
		}
		// Grid positions and start points are saved only while the SHUFFLE cheat is active; on
		// load they fill shuffleMap and shuffleStartMap.
		if (d.HasCheat (Disease.ECheatType.SHUFFLE)) {
			sb.Append ("\ntechposition:");
			foreach (var tech in d.technologies) {
				sb.Append (tech.id).Append ("=").Append (tech.gridPosition).Append (",");
			}

			sb.Append ("\ntechstart:");
			foreach (var tech in d.technologies) {
				sb.Append (tech.id).Append ("=").Append (tech.startPoint).Append (",");
			}
		}

		if (d.aaCostMultipliers != null) {
			sb.Append("\naacosts:");
			foreach(var c in d.aaCostMultipliers) {
				// The en-US culture keeps '.' as the decimal point on any device locale.
				// UnserializeDisease parses these values with the same culture and reads the keys
				// back as EAbilityType names.
				sb.Append(c.Key).Append ("=").Append(c.Value.ToString(new System.Globalization.CultureInfo("en-US"))).Append(",");
			}
		}

		sb.Append ("\n");
		// Each active ability gets its own "aaunlock:" line; on load, each comma-separated part of
		// such a line is passed to SetAbilityActive.
		foreach(var s in d.activeAbilities) {
			sb.Append("\naaunlock:");
			sb.Append(s).Append (",");
		}
		
		sb.Append ("\n");
		
		return CUtils.Base64Encode (sb.ToString ());
	}
	
	static void UnserializeDisease(World w, string encoded, List<Gene> availableGenes) {

		System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
		
		int colonIndex = encoded.IndexOf(':');
		int id = int.Parse(encoded.Substring(0, colonIndex));
		// An existing world disease is reused and the saved id is ignored; only when the world has
		// none is a new disease created, registered and given the saved id.
		Disease d = w.disease;
		if(d == null) {
			d = new Disease();
			w.AddDisease(d);
			d.id = id;
		}
		
		string str = CUtils.Base64Decode(encoded.Substring(colonIndex + 1));
		UnserializeBase(d, str);
		UnserializeBase(d.mData, str);
		
		string[] sp = str.Split('\n');

		for(int n = 0; n < sp.Length; n++) {
			string line = sp[n];

			if(line.StartsWith("evoPoints:")) {
				int ep = 0;
				string v = line.Substring("evoPoints:".Length);
				// TryParse with a base64-decoded value leaves ep at 0 if decoding yields no
				// number, so evoPoints is then reset to 0.
				int.TryParse(CUtils.Base64Decode(v), System.Globalization.NumberStyles.Any, culture, out ep);
				d.evoPoints = ep;
			}
			else if(line.StartsWith ("tech:")) {
				var itr = line.Substring ("tech:".Length).Split (',');
				foreach (var techStr in itr) {
					if (string.IsNullOrEmpty (techStr)) {
						// Protect against empty entries.
						continue;
					}
					// Techs are added to the existing techEvolved collection, not replacing it.
					d.techEvolved.Add (techStr);
				}
			}
			else if(line.StartsWith ("genes:")) {
				string data = line.Substring ("genes:".Length);
				if(string.IsNullOrEmpty (data)) {
					// An empty gene list still replaces d.genes with a new empty list, so genes
					// held before the load are not kept.
					d.genes = new List<Gene>();
				} else {
					var geneIDs = line.Substring ("genes:".Length).Split(',');
					var genes = new List<Gene>();
					for(var gi = 0; gi < geneIDs.Length; gi++) {
						if(!string.IsNullOrEmpty (geneIDs[gi])) {
							Gene g = availableGenes.Find(a => a.id == geneIDs[gi]);
							if(g != null) {
								genes.Add(g);
							}
						}
					}
					d.genes = genes;
				}
			}
			else if(line.StartsWith ("techhistory:")) {
				var itr = line.Substring ("techhistory:".Length).Split (',');
				foreach (var split in itr) {
					if (string.IsNullOrEmpty (split)) {
						// Protect against empty values.
						continue;
					}
					var stringParts = split.Split ('@');
					// Saved as "turn@id", so part 1 is the id and part 0 the turn, in the
					// constructor's argument order.
					d.techHistory.Add (new Disease.TechHistory (stringParts [1], int.Parse (stringParts [0])));
				}
			}
			else if(line.StartsWith ("nexus:")) {
				Country nCountry = w.countries.Find(a => a.id == line.Substring("nexus:".Length));
				if(nCountry != null) {
					// The nexus link runs both ways: the disease points at the country, the
					// country's isNexus points at the disease, and the world lists the country
					// among its nexus countries.
					w.nexusCountries.Add(nCountry);
					d.nexus = nCountry;
					d.nexus.isNexus = d;
				} else {
					Debug.LogError ("Could not find country for nexus for : " + d.name + " - " + line.Substring("nexus:".Length) + " (" + line + ")");
				}
			}
			else if(line.StartsWith ("superCure:")) {
				var superCureCountry = w.countries.Find(a => a.id == line.Substring ("superCure:".Length));
				if(superCureCountry != null) {
					d.superCureCountry = superCureCountry;
					d.superCureCountry.isSuperCure = d;
				} else {
					Debug.LogError ("Could not find country for super cure for : " + d.name + " - " + line.Substring ("superCure:".Length) + " (" + line + ")");
				}
			}
			else if(line.StartsWith ("techposition:")) {
				var nodes = line.Substring ("techposition:".Length).Split (',');
				var map = new Dictionary<string, int> ();
				for (int i = 0; i < nodes.Length; i += 1) {
					var s = nodes [i];
					if (string.IsNullOrEmpty (s)) {
						continue;
					}
					var tech = s.Split ('=');
					// A repeated tech id overwrites the earlier entry, so the last position wins.
					map [tech [0]] = int.Parse (tech [1]);
				}
				d.shuffleMap = map;
			}
			else if(line.StartsWith ("techstart:")) {
				var nodes = line.Substring ("techstart:".Length).Split (',');
				var map = new Dictionary<string, int> ();
				for (int i = 0; i < nodes.Length; i += 1) {
					var s = nodes [i];
					if (string.IsNullOrEmpty (s)) {
						continue;
					}
					var tech = s.Split ('=');
					map [tech [0]] = int.Parse (tech [1]);
				}
				d.shuffleStartMap = map;
			}
			else if (line.StartsWith ("aacosts:")) {
				var costs = line.Substring ("aacosts:".Length).Split (','); 
				var map = new Dictionary<EAbilityType, float> ();
				for (int i = 0; i < costs.Length; i += 1) {
					var s = costs [i];
					if (string.IsNullOrEmpty (s)) {
						continue;
					}
					var tech = s.Split ('=');
					// Costs are parsed with the same en-US culture used to write them, so "1.5"
					// reads as one and a half.
					map [(EAbilityType)Enum.Parse (typeof (EAbilityType), tech [0])] = float.Parse (tech [1], System.Globalization.NumberStyles.Any, culture);
				}
				d.aaCostMultipliers = map;
			}
			else if(line.StartsWith ("aaunlock:")) {
				var aaunlocks = line.Substring ("aaunlock:".Length).Split (',');
				foreach (var aaunlock in aaunlocks) {
					d.SetAbilityActive (aaunlock);
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the simple fields of the country and its data, then short keyed lines. These are
	/// pipes (p:), government actions (a:), the on-screen view (v:), the ape colony position (c:)
	/// and the ape lab state as an int (l:).
	/// </summary>
	static string SerializeCountry(Country c, bool forNetworking) {

		System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
		
		var sb = SerializeBase (c);
		sb.Append (SerializeBase(c.mData));
		
		sb.Append ("p:");
		foreach(var p in c.pipes) {
			sb.Append(p.Key);
			sb.Append("/");
			// The en-US culture keeps the pipe value's decimal point as '.', matching the
			// double.Parse on load.
			sb.AppendFormat (culture, "{0}", p.Value.val);
			sb.Append(",");
		}
		sb.Append("\n");
		
		sb.Append ("a:");
		foreach(var a in c.governmentActionEvents) {
			// Each action is "id:turn". UnserializeCountry splits the line at ',' and then at ':',
			// because its own key was already removed by Substring(2).
			sb.Append(a.id).Append (":").Append(a.turn).Append (",");
		}
		sb.Append ("\n");
		
		var cView = CInterfaceManager.Instance.GetCountryView(c.id);
		// The Unity object's implicit bool is false for a missing or destroyed view, and then no
		// "v:" line is written.
		if(cView) {
			sb.Append("v:").Append(cView.Serialize (forNetworking));
			sb.Append ("\n");
		}
		if (c.apeColonyPosition.HasValue) {
			sb.Append ("c:").Append (CUtils.SerializeVector3 (c.apeColonyPosition.Value));
			sb.Append ("\n");
		}
		if(c.mData.apeLabStatus != EApeLabState.APE_LAB_NONE) {
			// Any lab status other than NONE needs an entry in labMap for this country; the
			// state is stored as its int value.
			ApeLabObject lab = CInterfaceManager.Instance.labMap[c.id];
			sb.Append("l:").Append((int)lab.currentState);
			sb.Append ("\n");
		}

		return CUtils.Base64Encode (sb.ToString ());
	}

	static void UnserializeCountry(World w, string encoded) {
		
		var culture = new System.Globalization.CultureInfo("en-US");
		
		var colonIndex = encoded.IndexOf (':');
		var countryID = encoded.Substring (0, colonIndex);
		
		// Countries are looked up by id in the world's existing list, so loading fills in
		// countries but never creates them.
		var c = w.countries.Find(a => (a.id == countryID));
		
		if(c != null) {
			// Requires w.disease to be set, which is why LoadGame restores the disease before any
			// country.
			w.disease.CreateLocalDisease(c);
			
			var str = CUtils.Base64Decode(encoded.Substring(colonIndex + 1));
			UnserializeBase(c, str);
			UnserializeBase(c.mData, str);
			
			var sp = str.Split ('\n');
			
			foreach(string s in sp) {
				if(s.StartsWith("p:")) {
					var strp = s.Substring(2).Split(',');
					for(int y = 0; y < strp.Length; y++) {
						if(!string.IsNullOrEmpty (strp[y])) {
							var pipeStr = strp[y].Split('/');
							var pipe = new Country.PopulationPipe();
							pipe.Set(double.Parse(pipeStr[1], System.Globalization.NumberStyles.Any, culture));
							// Each "key/value" pair replaces the pipe at that int key; other pipes
							// already in the dictionary stay as they are.
							c.pipes[int.Parse(pipeStr[0])] = pipe;
						}
					}
				}
				
				if(s.StartsWith ("a:")) {
					var actions = s.Substring(2).Split(',');
					foreach(var a in actions) {
						if(!string.IsNullOrEmpty (a)) {
							var aParts = a.Split(':');
							// Every id goes into actionsTaken; only entries that also carry a turn
							// become government action events.
							c.actionsTaken.Add(aParts[0]);
							if(aParts.Length > 1) {
								c.governmentActionEvents.Add (new Country.GovernmentActionEvent(aParts[0], int.Parse(aParts[1])));
							}			
						}
					}
				}
				if (s.StartsWith ("c:")) {
					c.apeColonyPosition = CUtils.UnserializeVector3 (s.Substring (2));
					// Only the position and a flag are restored here; the colony itself is not
					// built by this method.
					c.needsLoadedColonySetup = true;
				}
				if(s.StartsWith ("v:")) {
					var cView = CInterfaceManager.Instance.GetCountryView(c.id);
					if(cView == null) {
						Debug.LogError ("No country view found for country: " + c.id);
					} else {
						cView.Unserialize(s.Substring(2));
					}
				}
				if(s.StartsWith("l:")) {
					c.needsLoadedLabSetup = true;
					var i = int.Parse (s.Substring (2));
					// The saved int is cast back to EApeLabState, with needsLoadedLabSetup marking
					// that the state still has to be applied.
					c.loadedLabState = (EApeLabState)i;
				}
			}
			// Fort status comes from the freshly loaded mData: a living fort goes through
			// w.AddFort, and any other state except NORMAL is only added to fortCountries.
			if(c.mData.fortState != EFortState.NORMAL) {
				if(c.mData.fortState == EFortState.FORT_ALIVE) {
					w.AddFort(c);
				} else {
					w.fortCountries.Add (c);
				}
			}
		} else {
			Debug.LogError ("Could not find country '" + countryID + "'");
		}
	}

	/// <summary>
	/// One "turn:payload" line per history key. The payload is base64 and so holds no newline,
	/// which lets UnserializeStatsHistory split the decoded text safely on '\n'.
	/// </summary>
	static string SerializeStatsHistory(IDictionary<int, List<IGame.GameStats>> history) {
		StringBuilder sb = new StringBuilder();
		foreach(var kvp in history) {
			sb.Append(kvp.Key).Append (":");
			sb.Append(SerializeGameStats(kvp.Value));
			sb.Append ("\n");
		}
		return CUtils.Base64Encode(sb.ToString());
	}

	static void UnserializeStatsHistory(IDictionary<int, List<IGame.GameStats>> history, string encoded) {
		
		var str = CUtils.Base64Decode(encoded);
		foreach(string line in str.Split('\n')) {
			if(!string.IsNullOrEmpty (line)) {
				var i = line.IndexOf (':');
				var index = int.Parse(line.Substring(0, i));
				// A key already in the history is overwritten by the loaded list.
				history[index] = UnserializeGameStats(line.Substring(i+1));
			}
		}		
	}

	static string SerializeNewsHistory(List<IGame.NewsItem> history) {
		StringBuilder sb = new StringBuilder();
		// One line per item; SerializeNewsItem base64-encodes the text, and the lines are safe to
		// split on '\n' as long as field and literal contain no newline.
		foreach(var item in history) {
			sb.Append(SerializeNewsItem(item)).Append ("\n");
		}
		return CUtils.Base64Encode(sb.ToString());
	}
	
	static void UnserializeNewsHistory(List<IGame.NewsItem> history, string encoded) {
		
		var str = CUtils.Base64Decode(encoded);
		foreach(string line in str.Split('\n')) {
			if(!string.IsNullOrEmpty (line)) {
				history.Add (UnserializeNewsItem(line));
			}
		}		
	}
	
	static string SerializeGameStats(List<IGame.GameStats> stats) {
		StringBuilder sb = new StringBuilder();
		for(var i = 0; i < stats.Count; i++) {
			// Stats use two layers of base64: each stats object's field lines are encoded into one
			// line, then the list of those lines is encoded as a whole.
			sb.Append(CUtils.Base64Encode(SerializeBase(stats[i]).ToString())).Append ("\n");
		}
		return CUtils.Base64Encode(sb.ToString());
	}
	
	static List<IGame.GameStats> UnserializeGameStats(string encoded) {
		
		var str = CUtils.Base64Decode(encoded);
		var statsSections = str.Split('\n');
		var result = new List<IGame.GameStats>();
		for(var i = 0; i < statsSections.Length; i++) {
			var section = statsSections[i];
			if(!string.IsNullOrEmpty(section)) {
				var stat = new IGame.GameStats();
				UnserializeBase(stat, CUtils.Base64Decode(section));
				result.Add (stat);
			}
		}
		return result;
	}

	static string SerializeNewsItem(IGame.NewsItem item) {
		StringBuilder sb = new StringBuilder();
		// Colon-separated parts are turn, country id or empty, disease id or 0, priority, and
		// base64 news text. The text is encoded because it may hold ':' or newlines; field and
		// literal are written raw.
		sb.Append (item.turn).Append (":")
			.Append (item.country != null ? item.country.id: "").Append (":")
				.Append (item.disease != null ? item.disease.id: 0).Append (":")
				.Append (item.priority).Append (":")
				.Append(CUtils.Base64Encode(item.news.text));
		// Each parameter adds ":field|literal". For example, turn 5, country X, disease 1,
		// priority 2 and one parameter f with no literal give "5:X:1:2:<text>:f|".
		for(var i = 0; i < item.news.parameters.Count; i++) {
			sb.Append (":");
			if(!string.IsNullOrEmpty(item.news.parameters[i].field)) {
				sb.Append (item.news.parameters[i].field);
			}
			sb.Append ("|");
			if(!string.IsNullOrEmpty(item.news.parameters[i].literal)) {
				sb.Append (item.news.parameters[i].literal); 
			}
		}
		return sb.ToString();
	}

	static IGame.NewsItem UnserializeNewsItem(string str) {
		var item = new IGame.NewsItem();
		var split = str.Split (':');
		// Lines with fewer than five parts return an empty NewsItem, which is still added to the
		// history.
		if (split.Length >= 5) {
			item.turn = int.Parse (split [0]);
			// Country and disease parts are split on '/' into arrays; SerializeNewsItem writes a
			// single id, so each array then has one entry.
			var cIDSplit = split [1].Split ('/');
			var countries = new Country[cIDSplit.Length];
			for (int i = 0; i < cIDSplit.Length; i++) {
				countries [i] = World.Instance.GetCountry (cIDSplit [i]);
			}
			item.countries = countries;
			var dIDSplit = split [2].Split ('/');
			var diseases = new Disease[dIDSplit.Length];
			for (int j = 0; j < dIDSplit.Length; j++) {
				diseases [j] = World.Instance.GetDisease (int.Parse (dIDSplit [j]));			
			}
			item.diseases = diseases;
			item.priority = int.Parse (split [3]);
			item.news = new ParameterisedString ();
			item.news.text = CUtils.Base64Decode (split [4]);
			item.news.parameters = new List<StringParameter> ();
			for (int i = 5; i < split.Length; i++) {
				var paramSplit = split [i].Split ('|');
				// Only parameters with exactly one '|' are kept, so a field or literal containing
				// '|' drops that parameter.
				if (paramSplit.Length == 2) {
					StringParameter param = new StringParameter ();
					param.field = paramSplit [0];
					param.literal = paramSplit [1];
					item.news.parameters.Add (param);
				}
			}
		}
		return item;
	}
	
	static string SerializeLocalDisease(LocalDisease ld, bool forNetworking) {

		var sb = SerializeBase (ld);
		sb.Append (SerializeBase(ld.mData));

		// Actions are written with a trailing comma.
		sb.Append ("actions:");
		foreach(var s in ld.actionsTaken) {
			sb.Append(s).Append (",");
		}
		sb.Append ("\n");

		return CUtils.Base64Encode (sb.ToString ());
	}

	static void UnserializeLocalDisease(World w, string encoded) {
		
		var colonIndex = encoded.IndexOf (':');
		var keyStr = encoded.Substring (0, colonIndex);
		
		var key = keyStr.Split('/');
		var diseaseID = int.Parse(key[0]);
		var countryID = key[1];
		
		
		Country c = w.countries.Find(a => (a.id == countryID));
		Disease d = w.disease;
		// The record is attached to the world's single disease and the country found by id; if
		// either is missing, the record is logged and skipped.
		if(!object.ReferenceEquals(c, null) && !object.ReferenceEquals(d, null)) {
			var ld = d.GetOrCreateLocalDisease(c);
			
			var str = CUtils.Base64Decode(encoded.Substring(colonIndex + 1));
			UnserializeBase(ld, str);
			UnserializeBase(ld.mData, str);
			
			var sp = str.Split('\n');
			foreach(string s in sp) {
				if(s.StartsWith("actions:")) {
					var actions = s.Substring("actions:".Length).Split(',');
					foreach(var a in actions) {
						// Every comma-separated part is appended to actionsTaken, without clearing
						// what is already there.
						ld.actionsTaken.Add(a);
					}
				}
			}
		} else {
			Debug.LogError("Could not find local Disease '" + keyStr + "'");
		}
	}

	/// <summary>
	/// Applies each "name:value" line whose name is a field declared directly on the object's
	/// runtime type and that is not NonSerialized and has a simple type. Other lines are ignored,
	/// which lets one text feed two objects and carry the extra keyed lines.
	/// </summary>
	static void UnserializeBase(object ob, string str) {
		var type = ob.GetType();
		var info = ob.GetType ().GetTypeInfo ();

		foreach(string s1 in str.Split('\n')) {
			if(!string.IsNullOrEmpty (s1)) {
				var i = s1.IndexOf (':');
				// i > 0 also skips lines that start with ':'.
				if(i > 0) {
					string field = s1.Substring(0, i);
					FieldInfo fInfo = info.GetDeclaredField(field);
					if(!object.ReferenceEquals(null, fInfo) && !fInfo.IsDefined (typeof (System.NonSerializedAttribute), true) && GameSerializer.CanSerializeField(fInfo.FieldType)) {
						string v = null;
						try {
							string enc = s1.Substring (i + 1);
							string str2 = CUtils.Base64Decode(enc);
							v = str2;
						} catch (Exception ex) {
							// If decoding throws, the raw text after the colon is used as the
							// value.
							v = s1.Substring(i+1);
							Debug.Log ("Unable to base64decode value for: " + field + " line: '" + s1 +"'\n" + ex);
						}

						var culture = new System.Globalization.CultureInfo("en-US");
						try {
							if(fInfo.FieldType.GetTypeInfo ().IsEnum) {
								fInfo.SetValue(ob, Enum.Parse (fInfo.FieldType, v));
							} else {
								// Conversion uses en-US culture to match SerializeBase; on failure
								// the error is logged and the field keeps its previous value.
								fInfo.SetValue (ob, Convert.ChangeType(v, fInfo.FieldType, culture));
							}
							
						} catch {
							Debug.Log (ob + ": set value: '" + fInfo.Name + "' to '" + v + "' wasn't able to convert to " + fInfo.FieldType);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes one "name:base64(value)" line for each field declared directly on the runtime type
	/// (inherited fields are not included). Fields marked NonSerialized or of unsupported type are
	/// skipped with a log.
	/// </summary>
	static StringBuilder SerializeBase(object ob) {
		var type = ob.GetType ();

		var sb = new StringBuilder();
		var infoArr = type.GetTypeInfo ().DeclaredFields;
		foreach(var info in infoArr) {
			if(!info.IsDefined (typeof (System.NonSerializedAttribute), true)) {
				var fieldType = info.FieldType;
				if (CanSerializeField(fieldType)) {
					var value = info.GetValue(ob);
					
					// Among the allowed types only strings can be null; a null field writes no
					// line, so loading leaves that field as it was.
					if(value != null) {
						
						var culture = new System.Globalization.CultureInfo("en-US");
						string str = null;
						
						// Doubles and floats use en-US so 1.5 is written as "1.5" on any locale.
						// Other values use ToString: enums by name, bools as True/False.
						// Enum.Parse and Convert.ChangeType read these back.
						if(fieldType == typeof(double)) {
							var dblVal = (double)info.GetValue(ob);
							str = dblVal.ToString(culture);
						} else if(fieldType == typeof(float)) {
							var fVal = (float)info.GetValue(ob);
							str = fVal.ToString(culture);
						} else {
							str = value.ToString();
						}
						
						
						sb.Append(info.Name).Append (":").Append(CUtils.Base64Encode(str)).Append("\n");
					} else {
						Debug.Log (type.Name + " not serializing: " + info.Name + " value was null");
					}
				} else {
					Debug.Log (type.Name + " not serializing: " + info.Name);
				}
			}
		}
		return sb;
	}

	/// <summary>
	/// Accepts primitive types, enums and strings, but no arrays. So List, struct and class fields,
	/// and decimal (which is not primitive), are never written or read by the base methods.
	/// </summary>
	public static bool CanSerializeField(Type t) {
		var info = t.GetTypeInfo ();
		return !t.IsArray && (info.IsPrimitive || info.IsEnum || t == typeof (String));
	}
}
