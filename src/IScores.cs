using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The score board component on the main object. ScoresLocal keeps it on this device.
/// </summary>
public abstract class IScores : MonoBehaviour
{
    public class Score
    {
        public string name;
        public int score;
        public int rank;
        public IGame.GameType game;
        public Disease.EDiseaseType disease;
        public string scenario;

        public Score()
        {
        }

        public Score(string name, int score, int rank, IGame.GameType game, Disease.EDiseaseType disease, string scenario)
        {
            this.name = name;
            this.score = score;
            this.rank = rank;
            this.game = game;
            this.disease = disease;
            this.scenario = scenario;
        }

        /// <summary>
        /// The game type and the upper-case disease, joined by an underscore.
        /// </summary>
        public string GetLeaderboardName()
        {
            return game + "_" + disease.ToString().ToUpper();
        }

        public virtual string GetName()
        {
            return name;
        }

        /// <summary>
        /// The better of this score and a: the lower turn count in a speed run, else the higher.
        /// </summary>
        public virtual Score GetBestScore(Score a)
        {
            if (game == IGame.GameType.Speedrun)
            {
                return a.score < score ? a : this;
            }
            return a.score > score ? a : this;
        }
    }

    public abstract void Initialise();
    public abstract void AddScore(Score score);
    public abstract void AddLocalScore(Score score);
    public abstract void LoadPersonalData(IGame.GameType type, Disease.EDiseaseType[] diseases, Action<List<Score>> callback);
}
