/*
 * Declares int-backed enumerations for challenge kinds, individual challenges, color palettes,
 * color roles and languages; four of them include a Count member equal to the number of members
 * before it.
 */
using System;


public enum eChallengType : int
{
    Stages = 0,
    Survive = 1,
    Scoring = 2,
    TimeAttack = 3,
    Scripted = 4,
    Endless = 5,
    Count = 6
}

public enum eChallenges : int
{
    Intro = 0,
    Tutorial,

    Stage1,
    Stage2,

    Swipes,
    Flickers,
    Leaking,

    Hoops,
    Christmas,

    Boss1,

    Stage3,
    Stage4,

    Speedrun1,

    Rings,
    Predator,
    SuperHot,

    Duet,
    Boss2,

    Stage5,
    Stage6,

    Speedrun2,

    Inverse,
    ThreatShift,
    Minefield,
    Fog,

    Boss3,


    Speedrun3,
    Blackout,
    Glitch,

    Mirror,

    Finale,

    Rainbow,

    /// <summary>
    /// Count is 32, since values run implicitly from Intro = 0 to Rainbow = 31.
    /// </summary>
    Count,

    /// <summary>
    /// Endless is 33, above Count, so it lies outside the 0 to Count - 1 range.
    /// </summary>
    Endless,
}

public enum eColorPalettes : int
{
    Monochrome = 0,
    Sepia,
    Anarchy,
    Toxic,
    Latte,
    Blu,
    Petunia,
    Bonjour,
    Alacrity,
    Lava,
    Dedsec,
    Stromatolite,
    Watermelon,
    Asphalt,
    Entropy,
    Strawberry,
    Zen,
    Blush,
    Toscana,
    Patron,
    Rainbow,
    Glitch,
    Fog,
    SuperHot,
    Blackout,
    NEW_PALETTE_1,
    NEW_PALETTE_2,
    NEW_PALETTE_3,
    NEW_PALETTE_4,
    NEW_PALETTE_5,
    NEW_PALETTE_6,
    Christmas,
    /// <summary>
    /// Count is 32, including the six NEW_PALETTE entries.
    /// </summary>
    Count,
}

public enum eColorType : int
{
    normal,
    inverse,
    accent
}

[Serializable]
public enum eLanguages : int
{
    English = 0,
    French,
    Spanish,
    Italian,
    German,
    Turkish,
    Count
}
