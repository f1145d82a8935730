/*
 * Keeps saved games in ES2 files: one "save_N.dat" per slot, a "meta.dat" index with one metadata
 * line per save, and a single "ift.png" holding the dots texture. GetSavedGames parses the index
 * into a cached list sorted by date. SaveGame and DeleteGame edit that same list, rewrite the
 * index through SaveMetaDataFile, then drop the cache so the next read reparses the file. The
 * static "local" and "cloud" helpers both read and write raw bytes through ES2. The cloud helpers
 * report failures to Analytics, while the local ones swallow them silently.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class SavesLocal : ISaves
{
	static IDictionary<int, Texture2D> storedTextures = new Dictionary<int, Texture2D>();
	/// <summary>
	/// Parsed index from meta.dat, sorted by date; null means the next GetSavedGames call reloads
	/// it from the file.
	/// </summary>
	List<SaveMetaData> saveCache;

	/// <summary>
	/// Removes every index entry for slotID, deletes that slot's data file and the texture file,
	/// then rewrites the index, or deletes meta.dat outright when no saves remain.
	/// </summary>
	public override void DeleteGame(int slotID)
	{
		List<SaveMetaData> cachedData = GetSavedGames();

		cachedData.RemoveAll(a => a.saveSlot == slotID);

		DeleteCloudData("save_" + slotID + ".dat");
		DeleteSaveTextures(slotID);

		if(cachedData.Count > 0)
		{
			SaveMetaDataFile(cachedData);
		}
		else
		{
			DeleteCloudData("meta.dat");
		}

		// SaveMetaDataFile re-sorted this cached list by slot in place, so it is discarded to
		// restore the date order on the next read.
		saveCache = null;
	}

	void DeleteSaveTextures(int slotID)
	{
		try
		{
			if(ES2.Exists("ift.png"))
			{
				ES2.Delete("ift.png");
			}
		}catch(Exception e)
		{
			Analytics.Event("ift delete fail", "delete ift exception: " + e.Message);
		}
	}

	public override void SaveGame(string str, Texture2D tex, SaveMetaData data, string replayData)
	{
		// Cleared first so the list below is freshly parsed from meta.dat rather than taken from
		// memory.
		saveCache = null;
		List<SaveMetaData> cachedData = GetSavedGames();
		
		if(data.saveSlot == 0)
		{
			//not over writing, so get new slot
			int slot = 1;
			
			// Takes one past the highest existing slot, not the lowest free one: saves in slots 1
			// and 3 give slot 4, and no saves give slot 1.
			foreach(SaveMetaData cached in cachedData)
			{
				if(cached.saveSlot >= slot)
				{
					slot = cached.saveSlot + 1;
				}
			}
			data.saveSlot = slot;
		}
		else
		{
			//overwriting, remove old one
			SaveMetaData cachedSave = cachedData.Find(a => a.saveSlot == data.saveSlot);

			// Only the first entry with this slot is removed; if none exists, the save is simply
			// added under the requested slot.
			if(cachedSave != null)
			{
				cachedData.Remove(cachedSave);
			}
		}

		// The timestamp drives the date sort in GetSavedGames, so this save becomes the last entry
		// and the one GetLastSave returns.
		data.date = DateTime.Now;
		cachedData.Add(data);

		// The index is written before the slot's data file and texture.
		SaveMetaDataFile(cachedData);
		SaveCloudData("save_" + data.saveSlot + ".dat", str);

		DeleteSaveTextures(data.saveSlot);
		SaveInfectionTextures(data.saveSlot);

		// SaveMetaDataFile sorted the cached list by slot, so the cache is dropped again to force
		// a date-sorted reload.
		saveCache = null;
	}

	/// <summary>
	/// Sets DotsSystem.saving while it works and clears it afterwards on every path, even after
	/// either exception. It deletes any previous ift.png, then writes the dots main texture under
	/// the same fixed name.
	/// </summary>
	void SaveInfectionTextures(int slot)
	{
		DotsSystem.saving = true;
		try
		{
			if(ES2.Exists("ift.png"))
			{
				ES2.Delete("ift.png");
			}
			try
			{
				ES2.SaveImage((Texture2D)DotsSystem.Instance.dots.mainTexture, "ift.png");
			}catch(Exception e)
			{
				Analytics.Event("save fail", "exception on saving ift 0: " + e.Message);
				DotsSystem.saving = false;
			}
		}catch(Exception e)
		{
			Analytics.Event("save fail", "exception on saving ift 1: " + e.Message);
			DotsSystem.saving = false;
		}
		DotsSystem.saving = false;
	}

	/// <summary>
	/// Parses meta.dat lazily, one SaveMetaData per non-empty line. A line that fails to parse is
	/// logged and skipped, so the other entries still load. Callers receive the cached list
	/// instance itself, and SaveGame and DeleteGame modify it directly.
	/// </summary>
	public override List<SaveMetaData> GetSavedGames()
	{
		if(saveCache == null)
		{
			saveCache = new List<SaveMetaData>();

			string meta = LoadCloudData("meta.dat");

			if(!string.IsNullOrEmpty(meta))
			{
				string[] metas = meta.Split('\n');

				foreach(string s in metas)
				{
					if(!string.IsNullOrEmpty(s))
					{
						try
						{
							SaveMetaData a = new SaveMetaData(s);
							saveCache.Add(a);

						}catch(Exception e)
						{
							Debug.LogError("Error loading save game meta data: '" + s + "'\n" + e);
							Analytics.Event("load fail", "failed to get list of saves: " + e.Message);
						}
					}
				}
			}

			// Sorts in ascending date order, so the oldest save comes first and the newest comes
			// last.
			saveCache.Sort( (x,y) => x.date.CompareTo(y.date) );
		}

		return saveCache;
	}

	/// <summary>
	/// Sorts the given list in place by slot, then writes each entry's ToString followed by a
	/// newline. This matches the newline split in GetSavedGames.
	/// </summary>
	void SaveMetaDataFile(List<SaveMetaData> metaData)
	{
		string str = "";

		metaData.Sort((x,y) => x.saveSlot.CompareTo(y.saveSlot));

		foreach(SaveMetaData meta in metaData)
		{
			str += meta.ToString() + '\n';
		}

		SaveCloudData("meta.dat", str);
	}

	public override string LoadGame(int slotID)
	{
		// Returns null when the slot's file is missing or cannot be read, because LoadCloudData
		// returns null in those cases.
		return LoadCloudData("save_" + slotID + ".dat");
	}

	/// <summary>
	/// If the first load throws, it retries once, and a second exception propagates. A null texture
	/// is reported to Analytics but is still passed to SetInfectionTexture.
	/// </summary>
	public override void LoadInfectionTextures(int slotID)
	{
		Texture2D tex = null;

		try
		{
			tex = ES2.LoadImage("ift.png");
		}catch(Exception)
		{
			tex = ES2.LoadImage("ift.png");
		}

		if(tex == null)
		{
			Analytics.Event("IFT fail", "failed to load ift");
		}

		DotsSystem.Instance.SetInfectionTexture(tex);
	}

	/// <summary>
	/// Because the list is in ascending date order, the last element is the most recent save;
	/// returns null when there are no saves.
	/// </summary>
	public override SaveMetaData GetLastSave()
	{
		List<SaveMetaData> saves = GetSavedGames();

		if(saves.Count > 0)
		{
			return saves[saves.Count-1];
		}
		return null;
	}

	public override SaveMetaData GetMetaData(int slotID)
	{
		List<SaveMetaData> saves = GetSavedGames();

		// Returns null when no entry has this slot, since List.Find yields the default value.
		return saves.Find(a=>a.saveSlot == slotID);
	}

	#region local
	
	/// <summary>
	/// Decodes the file as UTF-8, or returns null when LoadLocalBinaryData found nothing.
	/// </summary>
	public static string LoadLocalData(string filename, bool quiet = false)
	{
		byte[] bytes = LoadLocalBinaryData(filename, quiet);

		if(bytes != null)
		{
			string str = Encoding.UTF8.GetString(bytes);
			return str;
		}
		return null;
	}

	public static byte[] LoadLocalBinaryData(string filename, bool quiet = false)
	{
		// An empty name or a missing file returns null before ES2 tries to read.
		if(string.IsNullOrEmpty(filename) || !ES2.Exists(filename))
		{
			return null;
		}

		byte[] bytes = null;
		
		// Read exceptions are swallowed, so a failed read also returns null.
		try
		{
			bytes = ES2.LoadRaw(filename);
		}catch(Exception)
		{
		}

		return bytes;
	}
	
	public static void SaveLocalData(string filename, string data)
	{
		SaveLocalData(filename, Encoding.UTF8.GetBytes(data));
	}

	public static void SaveLocalData(string filename, byte[] data)
	{
		// Write exceptions are swallowed; callers get no signal that the write failed.
		try
		{
			ES2.SaveRaw(data, filename);
		}catch(Exception)
		{
		}
	}
#endregion
	
#region cloud
	
	/// <summary>
	/// Decodes the whole byte array as UTF-8. A missing file, unreadable bytes or a decode
	/// exception is reported to Analytics, and the method then returns null.
	/// </summary>
	public static string LoadCloudData(string filename)
	{
		byte[] bytes = LoadCloudBinaryData(filename);
		
		if(bytes != null)
		{
			string str = null;
			try
			{
				str = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				if(str == null)
				{
					Analytics.Event("load fail", "failed on loading data [" + filename + "]: 0");
				}
			}catch(Exception)
			{
				Analytics.Event("load fail", "exception on loading data [" + filename + "]: 1");
			}
			return str;
		}
		else
		{
			Analytics.Event("load fail", "no bytes on loading attempt [" + filename + "]");
		}
		return null;
	}

	public static void DeleteLocalData(string filename, bool quiet = false)
	{
		if(string.IsNullOrEmpty(filename) || !ES2.Exists(filename))
		{
			return;
		}

		try
		{
			ES2.Delete(filename);
		}catch(Exception)
		{
		}
	}
	
	public static void SaveCloudData(string filename, string data)
	{
		// This block only checks the data and reports problems. The write below encodes data again
		// on its own, outside this try.
		try
		{
			if(data == null)
			{
				Analytics.Event("save fail", "failed on saving data [" + filename + "], data was null");
			}
			byte[] bytes = Encoding.UTF8.GetBytes(data);
			if(bytes == null)
			{
				Analytics.Event("save fail", "failed on saving data [" + filename + "], converted null");
			}
		}catch(Exception e)
		{
			Analytics.Event("save fail", "exception on saving data [" + filename + "]" + e.Message);
		}

		SaveCloudData(filename, Encoding.UTF8.GetBytes(data));
	}

	public static void SaveCloudData(string filename, byte[] data)
	{
		try
		{
			// Logs an Analytics event on every write attempt, before the write itself.
			Analytics.Event("saving cloud", "pass 0");
			ES2.SaveRaw(data, filename);
		}catch(Exception e)
		{
			Analytics.Event("failed saving cloud", "ex: " + e.Message);
		}
	}

	public static bool ExistsLocalData(string filename)
	{
		// True only for a non-empty name that ES2 reports as existing.
		return !string.IsNullOrEmpty(filename) && ES2.Exists(filename);
	}

	/// <summary>
	/// Same checks as LoadLocalBinaryData, but read exceptions are reported to Analytics before
	/// null is returned.
	/// </summary>
	public static byte[] LoadCloudBinaryData(string filename, bool quiet = false)
	{
		if(string.IsNullOrEmpty(filename) || !ES2.Exists(filename))
		{
			return null;
		}

		byte[] bytes = null;

		try
		{
			bytes = ES2.LoadRaw(filename);
		}catch(Exception e)
		{
			Analytics.Event("failed loading cloud", "ex: " + e.Message);
		}

		return bytes;
	}
	
	/// <summary>
	/// Unlike DeleteLocalData, exceptions from ES2.Delete are not caught here and reach the caller.
	/// </summary>
	public static void DeleteCloudData(string filename, bool quiet = false)
	{
		if(string.IsNullOrEmpty(filename) || !ES2.Exists(filename))
		{
			return;
		}

		ES2.Delete(filename);
	}
	#endregion
}
