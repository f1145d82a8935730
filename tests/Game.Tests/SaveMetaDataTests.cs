/*
 * Checks that ISaves.SaveMetaData survives a round trip through its ToString line, and how a line
 * without its last field parses. The colon in "Grey: Death" and the empty scenario check that
 * field text containing the colon the second test cuts at, or nothing at all, reads back
 * unchanged.
 */
using System;
using Xunit;

public class SaveMetaDataTests
{
    [Fact]
    public void TheMetaDataLineReadsBackAsAValidSave()
    {
        ISaves.SaveMetaData saved = new ISaves.SaveMetaData
        {
            saveSlot = 2, gameTurn = 120, difficulty = 1, infectedPercent = 45, deadPercent = 12, curePercent = 30,
            diseaseName = "Grey: Death", scenario = "", date = new DateTime(2026, 3, 4, 5, 6, 7),
            diseaseType = Disease.EDiseaseType.VIRUS, gameType = IGame.GameType.Speedrun
        };

        ISaves.SaveMetaData read = new ISaves.SaveMetaData(saved.ToString());

        Assert.True(read.valid);
        // saveVersion 3 is never set on saved, so the writer supplies it.
        Assert.Equal(new[] { 2, 120, 1, 45, 12, 30, 3 }, new[] { read.saveSlot, read.gameTurn, read.difficulty, read.infectedPercent, read.deadPercent, read.curePercent, read.saveVersion });
        Assert.Equal("Grey: Death", read.diseaseName);
        Assert.Equal("", read.scenario);
        Assert.Equal(saved.date, read.date);
        Assert.Equal(Disease.EDiseaseType.VIRUS, read.diseaseType);
        Assert.Equal(IGame.GameType.Speedrun, read.gameType);
    }

    [Fact]
    public void ALineWithoutAVersionIsAnInvalidVersionOneSave()
    {
        string line = new ISaves.SaveMetaData { diseaseName = "x", date = DateTime.Today }.ToString();
        // Cuts at the last colon found before the final character and trims trailing colons, which
        // drops the last field.
        string withoutVersion = line.Substring(0, line.LastIndexOf(':', line.Length - 2) + 1).TrimEnd(':');

        ISaves.SaveMetaData read = new ISaves.SaveMetaData(withoutVersion);

        // Without that field, saveVersion reads 1 and valid is false, but the other fields still
        // parse.
        Assert.Equal(1, read.saveVersion);
        Assert.False(read.valid);
        Assert.Equal("x", read.diseaseName);
    }
}
