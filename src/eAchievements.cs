/// <summary>
/// Achievements reported through ThirdPartyManager.UnlockAchievement: one per challenge completed,
/// and three Endless score steps (100, 200, 300).
/// </summary>
public enum eAchievements
{
    eTutorial,
    eStage1,
    eStage2,
    eStage3,
    eStage4,
    eStage5,
    eStage6,
    eFinale,
    eSpeedrun1,
    eSpeedrun2,
    eSpeedrun3,
    eRings,
    eSwipes,
    eInverse,
    eSuperhot,
    eMinefield,
    eThreatShift,
    eMirror,
    ePredator,
    eRainbow,
    eGlitch,
    eFog,
    eBlackout,
    eHoops,
    eFlickers,
    eLeaking,
    eDuet,
    eEndless100,
    eEndless200,
    eEndless300
}
