/*
 * Caches the best score for each leaderboard name in a dictionary and writes the cache to
 * scores.dat. LoadPersonalData builds a name from the game type and each disease and answers from
 * the cache. For each name not in the cache, it raises a pending count and calls
 * LoadPersonalLeaderboard. SaveLeaderboardCallback merges loaded scores into the cache with
 * GetBestScore and lowers the pending count. When the count reaches zero, it rewrites the file
 * before passing the scores on. Initialise deletes old per-disease speedrun files.
 */
using System;
using System.Collections.Generic;

public class ScoresLocal : IScores
{
	public Dictionary<string, Score> localScores;//used to store a cache of loaded scores
	
	/// <summary>
	/// Number of leaderboard loads still outstanding; LoadPersonalData raises it and
	/// SaveLeaderboardCallback lowers it.
	/// </summary>
	int numCallbacks = 0;

	public override void Initialise ()
	{
		EraseOldFiles();
	}

	/// <summary>
	/// For a name already cached, GetBestScore on the stored score decides whether it or the new
	/// score is kept; otherwise the new score is stored as is.
	/// </summary>
	void SaveLeaderboardCallback(Action<List<Score>> callback, List<Score> scores)
	{
		//save loaded score to localScores
		for(int i=0; i<scores.Count; i++)
		{
			string lname = scores[i].GetLeaderboardName();
			if(localScores.ContainsKey(lname))
			{
				localScores[lname] = localScores[lname].GetBestScore(scores[i]);
			}
			else
			{
				localScores[lname] = scores[i];
			}
		}
		
		numCallbacks--;
		
		// Clamped at zero so extra callbacks cannot drive it negative. The file is written only
		// once no loads are still outstanding.
		if(numCallbacks <= 0)
		{
			numCallbacks = 0;
			SaveMyScores();
		}
		callback(scores);
	}
	
	/// <summary>
	/// The callback is invoked once here with whatever the cache held for the requested diseases,
	/// which may be an empty list.
	/// </summary>
	public override void LoadPersonalData(IGame.GameType type, Disease.EDiseaseType[] diseases, Action<List<Score>> callback)
	{
		if(localScores == null)
		{
			// The cache starts empty, so on a first call every requested name goes through
			// LoadPersonalLeaderboard.
			LoadPersonalLocal();//doesnt use callback
		}

		List<Score> localList = new List<Score>();
		
		string gameType = type.ToString() + "_";

		for(int i=0; i<diseases.Length; i++)
		{
			//check locally
			string lname = gameType + diseases[i].ToString().ToUpper();
			
			// Only the disease part is upper-cased, so a key is the game type name, an underscore,
			// then the disease name in capitals.
			if(localScores.ContainsKey(lname))
			{
				localList.Add(localScores[lname]);
			}
			else
			{
				numCallbacks++;
				LoadPersonalLeaderboard(lname, callback);
			}
		}

		callback(localList);
	}
	
	void LoadPersonalLocal()
	{
		localScores = new Dictionary<string, Score>();
	}
	
	void LoadPersonalLeaderboard(string lname, Action<List<Score>> callback)
	{
	}
	
	public override void AddScore(Score score)
	{
		AddLocalScore(score);
	}

	public override void AddLocalScore(Score score)
	{
	}
	
	/// <summary>
	/// Overwrites scores.dat with one line per cached score. Each line is the Base64 encoding of
	/// the leaderboard name, a colon and the score value.
	/// </summary>
	void SaveMyScores()
	{
		string str = "";
		foreach(Score score in localScores.Values)
		{
			str += CUtils.Base64Encode(score.GetLeaderboardName() + ':' + score.score) + '\n';
		}
		SavesLocal.SaveCloudData("scores.dat", str);
	}

	List<Score> RemoveExtraScores(List<Score> scores)
	{
		bool changed = false;
		Dictionary<string, int> parsedScores = new Dictionary<string, int>();
		string lastName = "";

		for(int i=0; i<scores.Count; i++)
		{
			lastName = scores[i].game + "_" + scores[i].disease;

			if(parsedScores.ContainsKey(lastName))
			{
				changed = true;
				if(scores[i].game == IGame.GameType.Speedrun)
				{
					if(scores[i].score < parsedScores[lastName])
					{
						parsedScores[lastName] = scores[i].score;
					}
				}
				else
				{
					if(scores[i].score > parsedScores[lastName])
					{
						parsedScores[lastName] = scores[i].score;
					}
				}
			}
			else
			{
				parsedScores.Add(lastName, scores[i].score);
			}
		}

		if(!changed)
		{
			return scores;
		}

		List<Score> outList = new List<Score>();

		foreach(string s in parsedScores.Keys)
		{
			Score o = new Score();

			string[] splits = s.Split('_');
			o.game = (IGame.GameType)System.Enum.Parse(typeof(IGame.GameType), splits[0]);
			o.disease = (Disease.EDiseaseType)System.Enum.Parse(typeof(Disease.EDiseaseType), splits[1]);
			
			o.score = parsedScores[s];

			outList.Add(o);
		}

		return outList;
	}

	#region local score implementation
	class LocalScore : Score
	{
		public LocalScore()
		{
		}

		public override string GetName()
		{
			return "";
		}


		public override Score GetBestScore (Score a)
		{
			if(a.game != game)
			{
				return this;
			}

			if(game == IGame.GameType.Speedrun)
			{
				return a.score < score ? a : this;
			}
			else
			{
				return a.score > score ? a : this;
			}
		}
	}
	#endregion

	/// <summary>
	/// For every EDiseaseType value, deletes "speedrun_" plus the value's name plus ".dat" if ES2
	/// reports that file exists. A failed delete throws, because DeleteCloudData does not catch.
	/// </summary>
	public void EraseOldFiles()
	{
		Disease.EDiseaseType[] values = System.Enum.GetValues(typeof(Disease.EDiseaseType)) as Disease.EDiseaseType[];

		for(int i=0; i<values.Length; i++)
		{
			string filename = "speedrun_" + values[i].ToString() + ".dat";

			if(SavesLocal.ExistsLocalData(filename))
			{
				SavesLocal.DeleteCloudData(filename);
			}
		}
	}
}
