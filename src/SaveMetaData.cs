/*
 * Holds the summary for one save slot and converts it to and from a colon-separated line. ToString
 * writes twelve fields in a fixed order, and the string constructor reads them back by position,
 * so both must change together. The valid, publishID and scenScenarioDate fields are not written.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using WinRTBridge;
public partial class ISaves
{
	public class SaveMetaData
	{
		public bool valid;

		public int saveSlot;

		public int gameTurn;

		public int difficulty;

		public int infectedPercent;

		public int deadPercent;

		public int curePercent;

		public string diseaseName;

		public string scenario;

		public DateTime date;

		public Disease.EDiseaseType diseaseType;

		public IGame.GameType gameType;

		public int saveVersion;

		public ulong publishID;

		public string scenScenarioDate;

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(this.saveSlot);
			stringBuilder.Append(":");
			stringBuilder.Append(this.gameTurn);
			stringBuilder.Append(":");
			stringBuilder.Append(this.difficulty);
			stringBuilder.Append(":");
			stringBuilder.Append(this.infectedPercent);
			stringBuilder.Append(":");
			stringBuilder.Append(this.deadPercent);
			stringBuilder.Append(":");
			stringBuilder.Append(this.curePercent);
			stringBuilder.Append(":");
			// Free-text fields are Base64-encoded so that a colon inside a name, scenario or date
			// string cannot add extra pieces when the line is split.
			stringBuilder.Append(CUtils.Base64Encode(this.diseaseName));
			stringBuilder.Append(":");
			stringBuilder.Append(CUtils.Base64Encode(this.scenario));
			stringBuilder.Append(":");
			stringBuilder.Append(CUtils.Base64Encode(this.date.ToString()));
			stringBuilder.Append(":");
			stringBuilder.Append(this.diseaseType);
			stringBuilder.Append(":");
			stringBuilder.Append(this.gameType);
			stringBuilder.Append(":");
			stringBuilder.Append(this.saveVersion);
			// Every field, including the last, is followed by a colon, so splitting the result
			// gives 13 pieces and the last one is empty.
			stringBuilder.Append(":");
			return stringBuilder.ToString();
		}

		public SaveMetaData(string str)
		{
			CultureInfo cultureInfo = new CultureInfo("en-US");
			string[] array = str.Split(new char[]
			{
				':'
			});
			// At least eleven pieces are needed for the core fields, and a shorter string leaves
			// them at their defaults. A non-numeric number field throws out of the constructor,
			// because only ArgumentException is caught below.
			if (array.Length > 10)
			{
				this.saveSlot = int.Parse(array[0]);
				this.gameTurn = int.Parse(array[1]);
				this.difficulty = int.Parse(array[2]);
				this.infectedPercent = int.Parse(array[3]);
				this.deadPercent = int.Parse(array[4]);
				this.curePercent = int.Parse(array[5]);
				this.diseaseName = CUtils.Base64Decode(array[6]);
				this.scenario = CUtils.Base64Decode(array[7]);
				this.date = DateTime.Parse(CUtils.Base64Decode(array[8]));
				try
				{
					this.diseaseType = (Disease.EDiseaseType)Enum.Parse(typeof(Disease.EDiseaseType), array[9]);
					this.gameType = (IGame.GameType)Enum.Parse(typeof(IGame.GameType), array[10]);
				}
				catch (ArgumentException ex)
				{
					Debug.LogWarning("Trying to parse unknown enum : " + ex.Message);
				}
			}
			// Example: a line from ToString with version 3 has piece 11 equal to "3", so valid
			// becomes true. An eleven-piece line gets version 1 and stays invalid.
			if (array.Length > 11)
			{
				this.saveVersion = int.Parse(array[11]);
			}
			else
			{
				this.saveVersion = 1;
			}
			if (this.saveVersion == 3)
			{
				this.valid = true;
			}
		}

		/// <summary>
		/// Stamps the current version but leaves valid false.
		/// </summary>
		public SaveMetaData()
		{
			this.saveVersion = 3;
		}

		protected internal SaveMetaData(UIntPtr dummy)
		{
		}

		public static unsafe long InvokeToString(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(((ISaves.SaveMetaData)((GCHandledObjects.GCHandleToObject(instance)))).ToString());
		}
	}
}
