/// <summary>
/// The achievements the game awards; names are kept in event data and saved progress.
/// </summary>
public enum EAchievement
{
    A_TheEndPlague,
    A_UnlockCheats,
    A_WhoNeedsBrains,
    A_NeuraxWin,
    A_NeuraxFastWin,
    A_NotAnotherZombieGame,
    A_TheGloriousDead,
    A_InsaneBolt,
    A_gosimianfaeces,
    A_apeswillrise,
    A_anapeisforlife,
    A_noidea,
    A_simianmaster,
    A_NormalShuffle,
    A_MegabrutalShuffle,
    A_Bingo,
    A_LotteryWinner,
    A_attackofthedrones,
    A_evacuape,
    A_thetraveller
}
