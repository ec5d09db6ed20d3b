/*
 * Tracks which colour palettes are unlocked and which one is current, both kept as fields of
 * paletteData. It answers the colours and display names of any palette from two static tables
 * indexed by the palette's enum value. While the component is enabled it listens to the static
 * completion events of TutorialManager and EnemySpawner; each one asks ChallengeManager for the
 * palette linked to that challenge and unlocks it once, raising OnColorUnlocked. SetColorPalette
 * stores the new current palette at once, then a coroutine raises OnColorChangedStart, waits
 * COLOR_TRANSITION_TIME and raises OnColorChanged; a newer change stops the older one.
 * GetUnlockedPalettesIndex searches the list last passed to SetUnlockedPalettes, so that call must
 * come first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the unlock flags and the selected palette in paletteData, answers the colours of every
/// palette, switches the current palette and unlocks the palette linked to a challenge when that
/// challenge is completed. Lives on the GameManager object; only the first instance becomes the
/// static instance.
/// </summary>
public class PaletteManager : MonoBehaviour
{
    /// <summary>
    /// Raised at the start of every palette change, before any waiting, with the new palette and
    /// the transition length in seconds (1). When SetColorPalette returns, this event has therefore
    /// already fired, because StartCoroutine runs ColorTransition up to its first yield before
    /// returning.
    /// </summary>
    public static event Action<eColorPalettes, float> OnColorChangedStart;
    /// <summary>
    /// Raised one second of real time after OnColorChangedStart for the same palette. If
    /// SetColorPalette is called again within that second, the earlier change's OnColorChanged
    /// never fires, because its coroutine is stopped. Example: A and then B half a second apart
    /// gives Start(A), Start(B), and then Changed(B) one second after B.
    /// </summary>
    public static event Action<eColorPalettes> OnColorChanged;
    /// <summary>
    /// Raised only by UnlockPalette, after the palette's flag and showNewUnlockFeedback are
    /// written, so a listener already sees the palette as unlocked. It fires at most once per
    /// palette while that flag stays set.
    /// </summary>
    public static event Action<eColorPalettes> OnColorUnlocked;

    /// <summary>
    /// Holds the current palette index and one bool flag per palette. Every read and write of
    /// unlock state and of the current palette goes through it, so it must be assigned before any
    /// method here runs.
    /// </summary>
    public PaletteData paletteData;

    /// <summary>
    /// Set by the first Awake and never cleared in this class; other components reach the manager
    /// through it.
    /// </summary>
    public static PaletteManager instance { get; private set; }
    /// <summary>
    /// Ordered list handed over by SetUnlockedPalettes; it stays null until that call.
    /// </summary>
    List<eColorPalettes> _unlockedPalettes;
    /// <summary>
    /// Handle of the running ColorTransition, or null when no change is in progress.
    /// SetColorPalette uses it to stop a pending change before it starts the next one.
    /// </summary>
    Coroutine _colorTransitionCoroutine;

    /// <summary>
    /// Length of a palette change: OnColorChangedStart hands it to the lerping SetColor objects and
    /// OnColorChanged follows once it has passed.
    /// </summary>
    private const float COLOR_TRANSITION_TIME = 1f;

    /// <summary>
    /// True from OnColorChangedStart until OnColorChanged.
    /// </summary>
    public bool IsInColorTransition { get; private set; }

    /// <summary>
    /// One colour triple per palette, indexed by (int)eColorPalettes: primary (normal colour),
    /// secondary (inverse colour), accent.
    /// </summary>
    private static readonly Color32[,] _paletteColors = new Color32[,]
    {
        { new Color32(255, 255, 255, 255), new Color32(0, 0, 0, 255),       new Color32(128, 128, 128, 255) }, // Monochrome
        { new Color32(241, 227, 200, 255), new Color32(74, 53, 34, 255),    new Color32(176, 137, 79, 255) },  // Sepia
        { new Color32(224, 32, 27, 255),   new Color32(17, 17, 17, 255),    new Color32(245, 245, 245, 255) }, // Anarchy
        { new Color32(155, 240, 58, 255),  new Color32(27, 42, 18, 255),    new Color32(233, 247, 122, 255) }, // Toxic
        { new Color32(243, 217, 177, 255), new Color32(107, 58, 30, 255),   new Color32(224, 123, 36, 255) },  // Latte
        { new Color32(46, 111, 216, 255),  new Color32(10, 22, 51, 255),    new Color32(143, 195, 255, 255) }, // Blu
        { new Color32(200, 111, 201, 255), new Color32(43, 16, 48, 255),    new Color32(247, 198, 232, 255) }, // Petunia
        { new Color32(31, 58, 147, 255),   new Color32(244, 241, 234, 255), new Color32(230, 57, 70, 255) },   // Bonjour
        { new Color32(255, 210, 63, 255),  new Color32(29, 30, 44, 255),    new Color32(59, 206, 172, 255) },  // Alacrity
        { new Color32(255, 90, 31, 255),   new Color32(42, 10, 5, 255),     new Color32(255, 201, 60, 255) },  // Lava
        { new Color32(0, 255, 208, 255),   new Color32(11, 11, 11, 255),    new Color32(255, 46, 136, 255) },  // Dedsec
        { new Color32(127, 168, 142, 255), new Color32(35, 48, 42, 255),    new Color32(217, 195, 154, 255) }, // Stromatolite
        { new Color32(255, 92, 108, 255),  new Color32(30, 86, 49, 255),    new Color32(164, 222, 2, 255) },   // Watermelon
        { new Color32(90, 95, 102, 255),   new Color32(30, 32, 36, 255),    new Color32(242, 193, 78, 255) },  // Asphalt
        { new Color32(142, 68, 173, 255),  new Color32(16, 16, 26, 255),    new Color32(46, 204, 113, 255) },  // Entropy
        { new Color32(232, 48, 74, 255),   new Color32(255, 227, 232, 255), new Color32(61, 163, 93, 255) },   // Strawberry
        { new Color32(221, 229, 208, 255), new Color32(62, 74, 61, 255),    new Color32(163, 177, 138, 255) }, // Zen
        { new Color32(247, 178, 189, 255), new Color32(92, 42, 58, 255),    new Color32(255, 255, 255, 255) }, // Blush
        { new Color32(217, 130, 43, 255),  new Color32(59, 42, 26, 255),    new Color32(138, 154, 91, 255) },  // Toscana
        { new Color32(201, 162, 39, 255),  new Color32(20, 33, 61, 255),    new Color32(252, 252, 252, 255) }, // Patron
        { new Color32(255, 59, 59, 255),   new Color32(59, 123, 255, 255),  new Color32(255, 224, 59, 255) },  // Rainbow
        { new Color32(0, 255, 65, 255),    new Color32(13, 2, 8, 255),      new Color32(255, 0, 255, 255) },   // Glitch
        { new Color32(201, 206, 214, 255), new Color32(91, 100, 112, 255),  new Color32(255, 255, 255, 255) }, // Fog
        { new Color32(255, 255, 255, 255), new Color32(208, 2, 27, 255),    new Color32(26, 26, 26, 255) },    // SuperHot
        { new Color32(32, 32, 32, 255),    new Color32(0, 0, 0, 255),       new Color32(240, 240, 240, 255) }, // Blackout
        { new Color32(78, 205, 196, 255),  new Color32(26, 83, 92, 255),    new Color32(255, 107, 107, 255) }, // NEW_PALETTE_1
        { new Color32(249, 248, 113, 255), new Color32(44, 44, 84, 255),    new Color32(255, 150, 113, 255) }, // NEW_PALETTE_2
        { new Color32(163, 168, 71, 255),  new Color32(47, 47, 31, 255),    new Color32(228, 87, 46, 255) },   // NEW_PALETTE_3
        { new Color32(255, 140, 66, 255),  new Color32(16, 37, 66, 255),    new Color32(0, 180, 216, 255) },   // NEW_PALETTE_4
        { new Color32(94, 96, 206, 255),   new Color32(15, 14, 23, 255),    new Color32(100, 223, 223, 255) }, // NEW_PALETTE_5
        { new Color32(242, 95, 92, 255),   new Color32(36, 123, 160, 255),  new Color32(255, 224, 102, 255) }, // NEW_PALETTE_6
        { new Color32(192, 57, 43, 255),   new Color32(11, 93, 30, 255),    new Color32(241, 196, 15, 255) },  // Christmas
    };

    /// <summary>
    /// Display names, indexed like the colours. Latte is saved as PumpkinLatte; the placeholder
    /// slots carry the name of the challenge they are linked to, as Rainbow, Glitch, Fog, SuperHot,
    /// Blackout and Christmas do.
    /// </summary>
    private static readonly string[] _paletteNames = new string[]
    {
        "Monochrome", "Sepia", "Anarchy", "Toxic", "Pumpkin Latte", "Blu", "Petunia", "Bonjour",
        "Alacrity", "Lava", "Dedsec", "Stromatolite", "Watermelon", "Asphalt", "Entropy", "Strawberry",
        "Zen", "Blush", "Toscana", "Patron", "Rainbow", "Glitch", "Fog", "SuperHot",
        "Blackout", "Duet", "Flickers", "Minefield", "Hoops", "Leaking", "ThreatShift", "Christmas"
    };

    /// <summary>
    /// The stored int is cast as is, so it must stay within the palette range for the colour
    /// getters below, which index the tables with it.
    /// </summary>
    public eColorPalettes GetColorPalette() { return (eColorPalettes)(paletteData.currentPalette); }

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            // Destroy(this) removes only this component, not the GameObject it sits on.
            Destroy(this);
        }
    }

    /// <summary>
    /// The events are static, so every subscription here has a matching removal in OnDisable. A
    /// handler left subscribed would still be called after the component is disabled, so a new
    /// challenge event must be added to both methods.
    /// </summary>
    private void OnEnable()
    {
        // The tutorial event carries a score, which its handler ignores.
        TutorialManager.OnTutorialCompleted += OnTutorialCompleted;
        EnemySpawner.OnStage1Completed += OnStage1Completed;
        EnemySpawner.OnStage2Completed += OnStage2Completed;
        EnemySpawner.OnStage3Completed += OnStage3Completed;
        EnemySpawner.OnStage4Completed += OnStage4Completed;
        EnemySpawner.OnStage5Completed += OnStage5Completed;
        EnemySpawner.OnStage6Completed += OnStage6Completed;
        EnemySpawner.OnFinaleCompleted += OnFinaleCompleted;
        EnemySpawner.OnBoss1Completed += OnBoss1Completed;
        EnemySpawner.OnBoss2Completed += OnBoss2Completed;
        EnemySpawner.OnBoss3Completed += OnBoss3Completed;
        EnemySpawner.OnSpeedrun1Completed += OnSpeedrun1Completed;
        EnemySpawner.OnSpeedrun2Completed += OnSpeedrun2Completed;
        EnemySpawner.OnSpeedrun3Completed += OnSpeedrun3Completed;
        EnemySpawner.OnRingsCompleted += OnRingsCompleted;
        EnemySpawner.OnSwipesCompleted += OnSwipesCompleted;
        EnemySpawner.OnInverseCompleted += OnInverseCompleted;
        EnemySpawner.OnSuperHotCompleted += OnSuperHotCompleted;
        EnemySpawner.OnMinefieldCompleted += OnMinefieldCompleted;
        EnemySpawner.OnThreatShiftCompleted += OnThreatShiftCompleted;
        EnemySpawner.OnMirrorCompleted += OnMirrorCompleted;
        EnemySpawner.OnPredatorCompleted += OnPredatorCompleted;
        EnemySpawner.OnRainbowCompleted += OnRainbowCompleted;
        EnemySpawner.OnGlitchCompleted += OnGlitchCompleted;
        EnemySpawner.OnFogCompleted += OnFogCompleted;
        EnemySpawner.OnBlackoutCompleted += OnBlackoutCompleted;
        EnemySpawner.OnHoopsCompleted += OnHoopsCompleted;
        EnemySpawner.OnFlickersCompleted += OnFlickersCompleted;
        EnemySpawner.OnLeakingCompleted += OnLeakingCompleted;
        EnemySpawner.OnDuetCompleted += OnDuetCompleted;
        EnemySpawner.OnChristmasCompleted += OnChristmasCompleted;
    }

    /// <summary>
    /// Mirrors OnEnable line for line. In C#, removing a handler that was never added does nothing,
    /// so a disable without an earlier enable is harmless.
    /// </summary>
    private void OnDisable()
    {
        TutorialManager.OnTutorialCompleted -= OnTutorialCompleted;
        EnemySpawner.OnStage1Completed -= OnStage1Completed;
        EnemySpawner.OnStage2Completed -= OnStage2Completed;
        EnemySpawner.OnStage3Completed -= OnStage3Completed;
        EnemySpawner.OnStage4Completed -= OnStage4Completed;
        EnemySpawner.OnStage5Completed -= OnStage5Completed;
        EnemySpawner.OnStage6Completed -= OnStage6Completed;
        EnemySpawner.OnFinaleCompleted -= OnFinaleCompleted;
        EnemySpawner.OnBoss1Completed -= OnBoss1Completed;
        EnemySpawner.OnBoss2Completed -= OnBoss2Completed;
        EnemySpawner.OnBoss3Completed -= OnBoss3Completed;
        EnemySpawner.OnSpeedrun1Completed -= OnSpeedrun1Completed;
        EnemySpawner.OnSpeedrun2Completed -= OnSpeedrun2Completed;
        EnemySpawner.OnSpeedrun3Completed -= OnSpeedrun3Completed;
        EnemySpawner.OnRingsCompleted -= OnRingsCompleted;
        EnemySpawner.OnSwipesCompleted -= OnSwipesCompleted;
        EnemySpawner.OnInverseCompleted -= OnInverseCompleted;
        EnemySpawner.OnSuperHotCompleted -= OnSuperHotCompleted;
        EnemySpawner.OnMinefieldCompleted -= OnMinefieldCompleted;
        EnemySpawner.OnThreatShiftCompleted -= OnThreatShiftCompleted;
        EnemySpawner.OnMirrorCompleted -= OnMirrorCompleted;
        EnemySpawner.OnPredatorCompleted -= OnPredatorCompleted;
        EnemySpawner.OnRainbowCompleted -= OnRainbowCompleted;
        EnemySpawner.OnGlitchCompleted -= OnGlitchCompleted;
        EnemySpawner.OnFogCompleted -= OnFogCompleted;
        EnemySpawner.OnBlackoutCompleted -= OnBlackoutCompleted;
        EnemySpawner.OnHoopsCompleted -= OnHoopsCompleted;
        EnemySpawner.OnFlickersCompleted -= OnFlickersCompleted;
        EnemySpawner.OnLeakingCompleted -= OnLeakingCompleted;
        EnemySpawner.OnDuetCompleted -= OnDuetCompleted;
        EnemySpawner.OnChristmasCompleted -= OnChristmasCompleted;
    }

    /// <summary>
    /// Completing a challenge unlocks the palette linked to it. The Intro is linked to no palette
    /// (Count) and unlocks none.
    /// </summary>
    private void OnTutorialCompleted(int score) { UnlockLinkedPalette(eChallenges.Tutorial); }
    /// <summary>
    /// Each handler passes only its own eChallenges value. The choice of which palette a challenge
    /// unlocks is made by ChallengeManager.GetLinkedColorPalette, not in this class.
    /// </summary>
    private void OnStage1Completed() { UnlockLinkedPalette(eChallenges.Stage1); }
    private void OnStage2Completed() { UnlockLinkedPalette(eChallenges.Stage2); }
    private void OnStage3Completed() { UnlockLinkedPalette(eChallenges.Stage3); }
    private void OnStage4Completed() { UnlockLinkedPalette(eChallenges.Stage4); }
    private void OnStage5Completed() { UnlockLinkedPalette(eChallenges.Stage5); }
    private void OnStage6Completed() { UnlockLinkedPalette(eChallenges.Stage6); }
    private void OnFinaleCompleted() { UnlockLinkedPalette(eChallenges.Finale); }
    private void OnBoss1Completed() { UnlockLinkedPalette(eChallenges.Boss1); }
    private void OnBoss2Completed() { UnlockLinkedPalette(eChallenges.Boss2); }
    private void OnBoss3Completed() { UnlockLinkedPalette(eChallenges.Boss3); }
    private void OnSpeedrun1Completed() { UnlockLinkedPalette(eChallenges.Speedrun1); }
    private void OnSpeedrun2Completed() { UnlockLinkedPalette(eChallenges.Speedrun2); }
    private void OnSpeedrun3Completed() { UnlockLinkedPalette(eChallenges.Speedrun3); }
    private void OnRingsCompleted() { UnlockLinkedPalette(eChallenges.Rings); }
    private void OnSwipesCompleted() { UnlockLinkedPalette(eChallenges.Swipes); }
    private void OnInverseCompleted() { UnlockLinkedPalette(eChallenges.Inverse); }
    private void OnSuperHotCompleted() { UnlockLinkedPalette(eChallenges.SuperHot); }
    private void OnMinefieldCompleted() { UnlockLinkedPalette(eChallenges.Minefield); }
    private void OnThreatShiftCompleted() { UnlockLinkedPalette(eChallenges.ThreatShift); }
    private void OnMirrorCompleted() { UnlockLinkedPalette(eChallenges.Mirror); }
    private void OnPredatorCompleted() { UnlockLinkedPalette(eChallenges.Predator); }
    private void OnRainbowCompleted() { UnlockLinkedPalette(eChallenges.Rainbow); }
    private void OnGlitchCompleted() { UnlockLinkedPalette(eChallenges.Glitch); }
    private void OnFogCompleted() { UnlockLinkedPalette(eChallenges.Fog); }
    private void OnBlackoutCompleted() { UnlockLinkedPalette(eChallenges.Blackout); }
    private void OnHoopsCompleted() { UnlockLinkedPalette(eChallenges.Hoops); }
    private void OnFlickersCompleted() { UnlockLinkedPalette(eChallenges.Flickers); }
    private void OnLeakingCompleted() { UnlockLinkedPalette(eChallenges.Leaking); }
    private void OnDuetCompleted() { UnlockLinkedPalette(eChallenges.Duet); }
    private void OnChristmasCompleted() { UnlockLinkedPalette(eChallenges.Christmas); }

    /// <summary>
    /// Count is the value meaning that no palette is linked, and any other value is unlocked.
    /// Example: the first completion of a challenge linked to Rainbow sets paletteData.Rainbow and
    /// raises OnColorUnlocked; a later completion finds the flag set and does nothing.
    /// </summary>
    private void UnlockLinkedPalette(eChallenges challenge)
    {
        // ChallengeManager.instance must exist whenever a completion event arrives.
        eColorPalettes palette = ChallengeManager.instance.GetLinkedColorPalette(challenge);
        if (palette != eColorPalettes.Count)
        {
            UnlockPalette(palette);
        }
    }

    /// <summary>
    /// Guarded by the flag, so OnColorUnlocked fires only the first time a palette is unlocked.
    /// </summary>
    private void UnlockPalette(eColorPalettes palette)
    {
        // A value with no case in the switches, such as Count, reads as locked and gets no flag.
        // For such a value the feedback flag and OnColorUnlocked are set and raised on every call.
        if (!IsPaletteUnlocked(palette))
        {
            SetPaletteFlag(palette);
            // Set here and never cleared anywhere in this class.
            paletteData.showNewUnlockFeedback = true;
            OnColorUnlocked?.Invoke(palette);
        }
    }

    /// <summary>
    /// Makes the palette current. With unlock (the default) a locked palette is unlocked first;
    /// with false a locked palette is only shown (the intro's Rainbow, a challenge's linked palette
    /// before it is completed). OnColorChangedStart fires at once, OnColorChanged once the
    /// transition time has passed in real time, so the change also completes during pause.
    /// </summary>
    public void SetColorPalette(eColorPalettes palette, bool unlock = true)
    {
        // With unlock false, neither the flag nor OnColorUnlocked changes, but the palette is
        // still made current below.
        if (unlock)
        {
            UnlockPalette(palette);
        }

        // Stored before the transition starts, so GetNormalColor and the other current-colour
        // getters already return the new palette while IsInColorTransition is still true.
        paletteData.currentPalette = (int)palette;

        // Stopping the older coroutine drops its pending OnColorChanged and leaves
        // IsInColorTransition true; the new coroutine then sets that flag to true again straight
        // away.
        if (_colorTransitionCoroutine != null)
        {
            StopCoroutine(_colorTransitionCoroutine);
        }
        _colorTransitionCoroutine = StartCoroutine(ColorTransition(palette));
    }

    private IEnumerator ColorTransition(eColorPalettes palette)
    {
        IsInColorTransition = true;
        OnColorChangedStart?.Invoke(palette, COLOR_TRANSITION_TIME);
        yield return new WaitForSecondsRealtime(COLOR_TRANSITION_TIME);
        IsInColorTransition = false;
        // The handle is cleared before OnColorChanged, so a listener that starts another change
        // from that event finds no running change to stop and sees IsInColorTransition already
        // false.
        _colorTransitionCoroutine = null;
        OnColorChanged?.Invoke(palette);
    }

    /// <summary>
    /// Applies the palette linked to the current challenge without unlocking it. Intro is linked to
    /// Count and keeps the current palette (IntroManager sets its own).
    /// </summary>
    public void SetChallengeColorPalette()
    {
        eColorPalettes palette = ChallengeManager.instance.GetLinkedColorPalette(ChallengeManager.instance.GetCurrentChallenge());
        // The second check skips the change when the linked palette is already current, so
        // returning to the same challenge raises no transition events. SetColorPalette has no such
        // check and would restart the transition even for an unchanged palette.
        if (palette != eColorPalettes.Count && palette != GetColorPalette())
        {
            SetColorPalette(palette, false);
        }
    }

    // Palette UX
    public int GetUnlockedPalettesIndex(eColorPalettes palette)
    {
        // Position of the palette in the list most recently passed to SetUnlockedPalettes, -1 when
        // absent.
        for (int i = 0; i < _unlockedPalettes.Count; ++i)
        {
            // A linear search in which the first match wins, so a list with duplicates gives the
            // lowest position. Callers must handle -1 before using the result as an index.
            if (_unlockedPalettes[i] == palette)
            {
                return i;
            }
        }
        // Only the not-found case is logged.
        CustomLogger.Log("PALETTE INDEX NOT FOUND : " + palette);
        return -1;
    }

    /// <summary>
    /// Because the list is kept by reference, later additions or removals the caller makes to it
    /// show up in GetUnlockedPalettesIndex without another call.
    /// </summary>
    public void SetUnlockedPalettes(List<eColorPalettes> palettes)
    {
        // Stored by reference, as ChallengeManager.SetUnlockedChallenges does.
        _unlockedPalettes = palettes;
    }

    public string GetPaletteName(eColorPalettes palette)
    {
        // Display names can differ from enum names. Example: NEW_PALETTE_1 is index 25, and
        // _paletteNames[25] is "Duet".
        return _paletteNames[(int)palette];
    }

    // Colours of the current palette
    public Color GetNormalColor() { return GetPrimaryColor(GetColorPalette()); }
    public Color GetInverseColor() { return GetSecondaryColor(GetColorPalette()); }
    /// <summary>
    /// Resolves to the one-argument GetAccentColor overload below, fed with the current palette.
    /// </summary>
    public Color GetAccentColor() { return GetAccentColor(GetColorPalette()); }

    // Colours of any palette
    public Color GetPrimaryColor(eColorPalettes palette) { return _paletteColors[(int)palette, 0]; }
    public Color GetSecondaryColor(eColorPalettes palette) { return _paletteColors[(int)palette, 1]; }
    public Color GetAccentColor(eColorPalettes palette) { return _paletteColors[(int)palette, 2]; }

    // Palette Helper
    public bool IsPaletteUnlocked(eColorPalettes palette)
    {
        // This switch and SetPaletteFlag must list the same cases, or a palette could be unlocked
        // by one and read as locked by the other. Adding a palette needs a row in _paletteColors,
        // a name in _paletteNames at the same index, and a case in both switches.
        switch (palette)
        {
            case eColorPalettes.Monochrome: return paletteData.Monochrome;
            case eColorPalettes.Sepia: return paletteData.Sepia;
            case eColorPalettes.Anarchy: return paletteData.Anarchy;
            case eColorPalettes.Toxic: return paletteData.Toxic;
            case eColorPalettes.Latte: return paletteData.PumpkinLatte;
            case eColorPalettes.Blu: return paletteData.Blu;
            case eColorPalettes.Petunia: return paletteData.Petunia;
            case eColorPalettes.Bonjour: return paletteData.Bonjour;
            case eColorPalettes.Alacrity: return paletteData.Alacrity;
            case eColorPalettes.Lava: return paletteData.Lava;
            case eColorPalettes.Dedsec: return paletteData.Dedsec;
            case eColorPalettes.Stromatolite: return paletteData.Stromatolite;
            case eColorPalettes.Watermelon: return paletteData.Watermelon;
            case eColorPalettes.Asphalt: return paletteData.Asphalt;
            case eColorPalettes.Entropy: return paletteData.Entropy;
            case eColorPalettes.Strawberry: return paletteData.Strawberry;
            case eColorPalettes.Zen: return paletteData.Zen;
            case eColorPalettes.Blush: return paletteData.Blush;
            case eColorPalettes.Toscana: return paletteData.Toscana;
            case eColorPalettes.Patron: return paletteData.Patron;
            case eColorPalettes.Rainbow: return paletteData.Rainbow;
            case eColorPalettes.Glitch: return paletteData.Glitch;
            case eColorPalettes.Fog: return paletteData.Fog;
            case eColorPalettes.SuperHot: return paletteData.SuperHot;
            case eColorPalettes.Blackout: return paletteData.Blackout;
            case eColorPalettes.NEW_PALETTE_1: return paletteData.NEW_PALETTE_1;
            case eColorPalettes.NEW_PALETTE_2: return paletteData.NEW_PALETTE_2;
            case eColorPalettes.NEW_PALETTE_3: return paletteData.NEW_PALETTE_3;
            case eColorPalettes.NEW_PALETTE_4: return paletteData.NEW_PALETTE_4;
            case eColorPalettes.NEW_PALETTE_5: return paletteData.NEW_PALETTE_5;
            case eColorPalettes.NEW_PALETTE_6: return paletteData.NEW_PALETTE_6;
            case eColorPalettes.Christmas: return paletteData.Christmas;
            default: CustomLogger.Log("Unimplemented palette  : " + palette); break;
        }
        // Reached only from the default branch, so unknown values, Count included, read as locked.
        return false;
    }

    /// <summary>
    /// Only ever sets flags to true; nothing in this class locks a palette again.
    /// </summary>
    private void SetPaletteFlag(eColorPalettes palette)
    {
        switch (palette)
        {
            case eColorPalettes.Monochrome: paletteData.Monochrome = true; break;
            case eColorPalettes.Sepia: paletteData.Sepia = true; break;
            case eColorPalettes.Anarchy: paletteData.Anarchy = true; break;
            case eColorPalettes.Toxic: paletteData.Toxic = true; break;
            case eColorPalettes.Latte: paletteData.PumpkinLatte = true; break;
            case eColorPalettes.Blu: paletteData.Blu = true; break;
            case eColorPalettes.Petunia: paletteData.Petunia = true; break;
            case eColorPalettes.Bonjour: paletteData.Bonjour = true; break;
            case eColorPalettes.Alacrity: paletteData.Alacrity = true; break;
            case eColorPalettes.Lava: paletteData.Lava = true; break;
            case eColorPalettes.Dedsec: paletteData.Dedsec = true; break;
            case eColorPalettes.Stromatolite: paletteData.Stromatolite = true; break;
            case eColorPalettes.Watermelon: paletteData.Watermelon = true; break;
            case eColorPalettes.Asphalt: paletteData.Asphalt = true; break;
            case eColorPalettes.Entropy: paletteData.Entropy = true; break;
            case eColorPalettes.Strawberry: paletteData.Strawberry = true; break;
            case eColorPalettes.Zen: paletteData.Zen = true; break;
            case eColorPalettes.Blush: paletteData.Blush = true; break;
            case eColorPalettes.Toscana: paletteData.Toscana = true; break;
            case eColorPalettes.Patron: paletteData.Patron = true; break;
            case eColorPalettes.Rainbow: paletteData.Rainbow = true; break;
            case eColorPalettes.Glitch: paletteData.Glitch = true; break;
            case eColorPalettes.Fog: paletteData.Fog = true; break;
            case eColorPalettes.SuperHot: paletteData.SuperHot = true; break;
            case eColorPalettes.Blackout: paletteData.Blackout = true; break;
            case eColorPalettes.NEW_PALETTE_1: paletteData.NEW_PALETTE_1 = true; break;
            case eColorPalettes.NEW_PALETTE_2: paletteData.NEW_PALETTE_2 = true; break;
            case eColorPalettes.NEW_PALETTE_3: paletteData.NEW_PALETTE_3 = true; break;
            case eColorPalettes.NEW_PALETTE_4: paletteData.NEW_PALETTE_4 = true; break;
            case eColorPalettes.NEW_PALETTE_5: paletteData.NEW_PALETTE_5 = true; break;
            case eColorPalettes.NEW_PALETTE_6: paletteData.NEW_PALETTE_6 = true; break;
            case eColorPalettes.Christmas: paletteData.Christmas = true; break;
            // A value without a case is logged and sets nothing, so IsPaletteUnlocked keeps
            // reporting it as locked.
            default: CustomLogger.Log("Unimplemented palette  : " + palette); break;
        }
    }
}
