/*
 * Holds plain serializable data for palettes, challenges and options: flags, indexes and settings
 * values, with constructors that set the starting state. The three classes have no logic beyond
 * their constructors. A fresh ChallengeData is where most flags start true. Every palette flag,
 * and every option toggle except auto_move, starts false.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;


/// <summary>
/// [System.Serializable] lets Unity serialize the public fields of this plain class; currentPalette
/// is an index that starts at 0, and the bools are one flag per named palette.
/// </summary>
[System.Serializable]
public class PaletteData
{
	public int currentPalette;
	/// <summary>
	/// showNewUnlockFeedback starts false here and in ChallengeData.
	/// </summary>
	public bool showNewUnlockFeedback;
	public bool Monochrome;
	public bool Sepia;
	public bool Anarchy;
	public bool Blu;
    public bool Petunia;
	public bool Toxic;
	public bool Bonjour;
	public bool Alacrity;
	public bool PumpkinLatte;
	public bool Lava;
	public bool Dedsec;
	public bool Entropy;
	public bool Stromatolite;
	public bool Zen;
	public bool Strawberry;
	public bool Watermelon;
	public bool Blush;
	public bool Toscana;
	public bool Asphalt;
	public bool Patron;
	public bool Rainbow;
	public bool Glitch;
	public bool Fog;
	public bool SuperHot;
	public bool Blackout;
	public bool Christmas;
	public bool NEW_PALETTE_1;
	public bool NEW_PALETTE_2;
	public bool NEW_PALETTE_3;
	public bool NEW_PALETTE_4;
	public bool NEW_PALETTE_5;
	public bool NEW_PALETTE_6;

	/// <summary>
	/// C# already starts bools at false and ints at 0, so this constructor restates the defaults: a
	/// new instance has palette 0 and no flag set, including the six NEW_PALETTE slots.
	/// </summary>
	public PaletteData()
	{
		currentPalette = 0;
		showNewUnlockFeedback = false;
		Monochrome = false;
		Sepia = false;
        Anarchy = false;
		Blu = false;
        Petunia = false;
		Toxic = false;
		Bonjour = false;
        Alacrity = false;
        PumpkinLatte = false;
		Lava = false;
        Dedsec = false;
        Entropy = false;
        Stromatolite = false;
        Zen = false;
        Strawberry = false;
        Watermelon = false;
        Blush = false;
        Toscana = false;
        Asphalt = false;
        Patron = false;
        Rainbow = false;
        Glitch = false;
        Fog = false;
		SuperHot = false;
		Blackout = false;

		NEW_PALETTE_1 = false;
		NEW_PALETTE_2 = false;
		NEW_PALETTE_3 = false;
		NEW_PALETTE_4 = false;
		NEW_PALETTE_5 = false;
		NEW_PALETTE_6 = false;
		Christmas = false;
	}
}

/// <summary>
/// Each challenge has a plain flag plus a Completed-prefixed flag of the same name, from Tutorial
/// through Christmas.
/// </summary>
[System.Serializable]
public class ChallengeData
{
    public int currentChallenge;
	public bool showNewUnlockFeedback;
	public bool Tutorial;
    public bool Stage1;
    public bool Stage2;
    public bool Stage3;
    public bool Stage4;
    public bool Stage5;
    public bool Stage6;
    public bool Finale;
	public bool Intro;
	public bool Boss1;
	public bool Boss2;
	public bool Boss3;
    public bool Speedrun1;
    public bool Speedrun2;
    public bool Speedrun3;
    public bool Rings;
	public bool Swipes;
	public bool Inverse;
	public bool SuperHot;
	public bool Blackout;
	public bool Minefield;
    public bool ThreatShift;
	public bool Mirror;
	public bool Predator;
    public bool Endless;
    public bool Rainbow;
    public bool Glitch;
    public bool Fog;
	public bool Hoops;
	public bool Flickers;
	public bool Leaking;
	public bool Duet;
    public bool Christmas;
	public bool CompletedTutorial;
    public bool CompletedStage1;
    public bool CompletedStage2;
    public bool CompletedStage3;
    public bool CompletedStage4;
    public bool CompletedStage5;
    public bool CompletedStage6;
	public bool CompletedBoss1;
	public bool CompletedBoss2;
	public bool CompletedBoss3;
    public bool CompletedFinale;
	public bool CompletedIntro;
    public bool CompletedSpeedrun1;
    public bool CompletedSpeedrun2;
    public bool CompletedSpeedrun3;
    public bool CompletedRings;
	public bool CompletedSwipes;
	public bool CompletedInverse;
	public bool CompletedSuperHot;
	public bool CompletedBlackout;
	public bool CompletedMinefield;
	public bool CompletedThreatShift;
	public bool CompletedMirror;
	public bool CompletedPredator;
	public bool CompletedEndless;
	public bool CompletedRainbow;
	public bool CompletedGlitch;
	public bool CompletedFog;
	public bool CompletedHoops;
	public bool CompletedFlickers;
    public bool CompletedLeaking;
	public bool CompletedDuet;
	public bool CompletedChristmas;


	/// <summary>
	/// A new instance has exactly three plain flags true, Intro, Tutorial and Stage1, and every
	/// Completed flag false; currentChallenge starts at 0.
	/// </summary>
	public ChallengeData()
    {
		currentChallenge = 0;
		showNewUnlockFeedback = false;
		Intro = true;
		Tutorial = true;
        Stage1 = true;
        Stage2 = false;
        Stage3 = false;
        Stage4 = false;
        Stage5 = false;
        Stage6 = false;
        Boss1 = false;
        Boss2 = false;
        Boss3 = false;
        Finale = false;
        Speedrun1 = false;
        Speedrun2 = false;
        Speedrun3 = false;
        Rings = false;
		Minefield = false;
		ThreatShift = false;
		Mirror = false;
		Predator = false;
		Endless = false;
		Rainbow = false;
        Glitch = false;
        Fog = false;
        Swipes = false;
        Inverse = false;
		SuperHot = false;
		Blackout = false;
		Hoops = false;
		Flickers = false;
		Leaking = false;
		Duet = false;
		Christmas = false;

		// Completed flags are kept apart from the plain ones, so a challenge can be true while its
		// Completed twin is still false, as Stage1 is on a new instance.
		CompletedTutorial = false;
		CompletedStage1 = false;
        CompletedStage2 = false;
        CompletedStage3 = false;
        CompletedStage4 = false;
        CompletedStage5 = false;
        CompletedStage6 = false;
        CompletedBoss1 = false;
        CompletedBoss2 = false;
        CompletedBoss3 = false;
		CompletedFinale = false;
		CompletedIntro = false;
        CompletedSpeedrun1 = false;
        CompletedSpeedrun2 = false;
        CompletedSpeedrun3 = false;
        CompletedRings = false;
		CompletedMinefield = false;
		CompletedThreatShift = false;
		CompletedMirror = false;
		CompletedPredator = false;
		CompletedEndless = false;
		CompletedRainbow = false;
        CompletedGlitch = false;
        CompletedFog = false;
        CompletedSwipes = false;
        CompletedInverse = false;
		CompletedSuperHot = false;
		CompletedBlackout = false;
		CompletedHoops = false;
		CompletedFlickers = false;
		CompletedLeaking = false;
		CompletedDuet = false;
		CompletedChristmas = false;
    }
}

/// <summary>
/// Settings values: toggles, a language index and two volumes that start at 1.
/// </summary>
[System.Serializable]
public class OptionsData
{
	public bool sounds_muted;
	public bool music_muted;
	public bool low_quality;
  /// <summary>
  /// auto_move and both volumes have field initializers that run before the constructor body, which
  /// then assigns the same values again, so both paths agree.
  /// </summary>
  public bool auto_move = true;
	public bool ads_activated;
	public int language;
	/// <summary>
	/// Volumes are floats; 1 is the starting level and nothing here clamps them.
	/// </summary>
	public float sounds_volume = 1f;
	public float music_volume = 1f;
	public bool full_game_unlocked;

	/// <summary>
	/// A fresh instance is unmuted, at volume 1, language 0, with auto_move on and the remaining
	/// toggles off.
	/// </summary>
	public OptionsData ()
		{
		// Default Data
		sounds_muted = false;
		music_muted = false;
		low_quality = false;
        ads_activated = false;
        auto_move = true;
		language = 0;
		sounds_volume = 1;
		music_volume = 1;
		full_game_unlocked = false;
		}
}
