/*
 * Tracks which game challenges are unlocked and completed, stores the current challenge, and
 * drives unlock progression from gameplay completion events. Static events from the tutorial,
 * intro and enemy spawner reach the private handlers subscribed in OnEnable. Each stage, boss,
 * tutorial and finale handler writes a completion flag into challengeData, unlocks the challenges
 * that completion opens (raising OnChallengeUnlocked once per newly unlocked one), then posts the
 * total completed count. All persistent state lives on challengeData; only the relaxation flag and
 * the unlocked list supplied through SetUnlockedChallenges are held here. Parallel switches map
 * each eChallenges value to its flags, localized name and palette.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reads and writes on challengeData assume that field was assigned in the Inspector before any
/// handler or getter runs; nothing in this class creates or checks it.
/// </summary>
public class ChallengeManager : MonoBehaviour
{
    /// <summary>
    /// Raised by ApplyChallenge with the challenge just stored, after any palette switch;
    /// SetEndlessChallenge and SetRelaxationChallenge do not go through ApplyChallenge and so never
    /// raise it.
    /// </summary>
    public static event Action<eChallenges> OnChallengeChanged;
    /// <summary>
    /// Raised synchronously inside a handler only when a challenge's unlock flag flips from false
    /// to true, so each challenge fires it at most once while its flag stays set. The manager
    /// itself subscribes in OnEnable to raise the unlock feedback flag.
    /// </summary>
    public static event Action<eChallenges> OnChallengeUnlocked;

    public ChallengeData challengeData;

    /// <summary>
    /// Assigned in Awake by the first manager to wake; other scripts reach the manager through this
    /// property.
    /// </summary>
    public static ChallengeManager instance { get; private set; }
    /// <summary>
    /// Ordered list of unlocked challenges handed in by SetUnlockedChallenges; it stays null until
    /// that call, so GetUnlockedChallengesIndex needs it first.
    /// </summary>
    List<eChallenges> _unlockedChallenges;
    /// <summary>
    /// Only meaningful while the current challenge is Endless, where it splits that one index into
    /// endless and relaxation modes. SetChallenge leaves it untouched, so SetChallenge(Endless)
    /// keeps whichever mode was last chosen.
    /// </summary>
    private bool _isRelaxationMode = false;
    /// <summary>
    /// Casts the stored int back to the enum; a stored value with no enum member gives an unnamed
    /// value that every switch below sends to its default branch.
    /// </summary>
    public eChallenges GetCurrentChallenge() {return (eChallenges)(challengeData.currentChallenge);}
    /// <summary>
    /// Endless and relaxation share the Endless index and differ only by _isRelaxationMode, so at
    /// most one of these two checks is true and both are false for any other challenge.
    /// </summary>
    public bool IsInEndlessMode()
    {
        return (GetCurrentChallenge() == eChallenges.Endless && !_isRelaxationMode);
    }
    public bool IsInRelaxationMode()
    {
        return (GetCurrentChallenge() == eChallenges.Endless && _isRelaxationMode);
    }
 
    /// <summary>
    /// The first manager to wake claims the static slot; a later one destroys only this component,
    /// not its GameObject, and instance keeps pointing at the first manager.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(this);
        }

    }
    /// <summary>
    /// Static events hold a reference to this component, so every handler added here needs a
    /// matching removal in OnDisable, or a disabled or destroyed manager would keep receiving
    /// completions. A new completion event needs a line in both methods.
    /// </summary>
    private void OnEnable()
    {
        OnChallengeUnlocked += OnChallengeWasUnlocked;
        TutorialManager.OnTutorialCompleted += OnTutorialCompleted;
        IntroManager.OnIntroCompleted += OnIntroCompleted;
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

        // The mode events below only set completion flags; the stage, boss and finale events above
        // also drive unlocks.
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
    /// Removal must mirror OnEnable line for line, so that a disabled manager stops writing flags
    /// and posting counts.
    /// </summary>
    private void OnDisable()
    {
        OnChallengeUnlocked -= OnChallengeWasUnlocked;
        TutorialManager.OnTutorialCompleted -= OnTutorialCompleted;
        IntroManager.OnIntroCompleted -= OnIntroCompleted;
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
    /// Recounts from scratch instead of incrementing, so repeating a challenge that is already
    /// completed posts the same total again rather than inflating it.
    /// </summary>
    private void UpdateAmountCompletedChallenges()
    {
        int count = 0;
        // The loop walks every enum value below Count and casts each index back to
        // eChallenges, so the total depends on the enum order. A new challenge placed after
        // Count is never counted, and a value without a case in IsChallengeCompleted logs
        // a message and counts as not completed.
        for (int i = 0; i < (int)eChallenges.Count; ++i)
        {
            if (IsChallengeCompleted((eChallenges)i))
                ++count;
        }
        // Posted after every handler, even when nothing new was completed; for example, with only
        // Tutorial and Stage1 completed, the loop counts 2 and 2 is posted.
        ThirdPartyManager.PostChallengesCompleted(count);
    }
   
    /// <summary>
    /// Runs for every unlock raised through the static event, including the one from
    /// UnlockChristmas; it only sets the flag, and nothing in this class clears it.
    /// </summary>
    private void OnChallengeWasUnlocked(eChallenges challengeUnlocked)
    {
        challengeData.showNewUnlockFeedback = true;
    }



    /// <summary>
    /// The score argument is ignored. The completion flag is written before the unlock check and
    /// the count update, so the posted total already includes the tutorial.
    /// </summary>
    private void OnTutorialCompleted(int score)
    {
        challengeData.CompletedTutorial = true;
        // The false check makes the unlock idempotent: replaying the tutorial after Stage1 is open
        // raises no second unlock event.
        if (challengeData.Stage1 == false)
        {
            challengeData.Stage1 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage1);
        }

        UpdateAmountCompletedChallenges();
    }

    /// <summary>
    /// Stage1 opens the next stage plus five mode challenges. Each is checked on its own, so only
    /// those still locked raise OnChallengeUnlocked, in the order written, and subscribers run
    /// during this method before the count is posted.
    /// </summary>
    private void OnStage1Completed()
    {
        challengeData.CompletedStage1 = true;
        if (challengeData.Stage2 == false)
        {
            challengeData.Stage2 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage2);
        }
        if (challengeData.Swipes == false)
        {
            challengeData.Swipes = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Swipes);
        }

        if (challengeData.Hoops == false)
        {
            challengeData.Hoops = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Hoops);
        }
        if (challengeData.Flickers == false)
        {
            challengeData.Flickers = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Flickers);
        }
        if (challengeData.Leaking == false)
        {
            challengeData.Leaking = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Leaking);
        }
        // Christmas can also be opened by UnlockChristmas; whichever runs first raises the event,
        // and the other finds the flag already set and skips it.
        if (challengeData.Christmas == false)
        {
            challengeData.Christmas = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Christmas);
        }
        UpdateAmountCompletedChallenges();
    }
    /// <summary>
    /// Progression alternates stage and boss: Stage2 opens Boss1, Boss1 opens Stage3, Stage3 opens
    /// Stage4, Stage4 opens Boss2, Boss2 opens Stage5, Stage5 opens Stage6, Stage6 opens Boss3, and
    /// Boss3 opens Finale.
    /// </summary>
    private void OnStage2Completed()
    {
        challengeData.CompletedStage2 = true;
        if (challengeData.Boss1 == false)
        {
            challengeData.Boss1 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Boss1);
        }
        UpdateAmountCompletedChallenges();
    }

    private void OnStage3Completed()
    {
        challengeData.CompletedStage3 = true;

        if (challengeData.Stage4 == false)
        {
            challengeData.Stage4 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage4);
        }
        UpdateAmountCompletedChallenges();
    }

    private void OnStage4Completed()
    {
        challengeData.CompletedStage4 = true;

        if (challengeData.Boss2 == false)
        {
            challengeData.Boss2 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Boss2);
        }
        UpdateAmountCompletedChallenges();
    }
    private void OnStage5Completed()
    {
        challengeData.CompletedStage5 = true;

        if (challengeData.Stage6 == false)
        {
            challengeData.Stage6 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage6);
        }
        UpdateAmountCompletedChallenges();
    }

    private void OnStage6Completed()
    {
        challengeData.CompletedStage6 = true;

        if (challengeData.Boss3 == false)
        {
            challengeData.Boss3 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Boss3);
        }
        UpdateAmountCompletedChallenges();
    }

    /// <summary>
    /// Rainbow is the only challenge that completing Finale opens, and nothing else in this class
    /// opens it.
    /// </summary>
    private void OnFinaleCompleted()
    {
        challengeData.CompletedFinale = true;

        if (challengeData.Rainbow == false)
        {
            challengeData.Rainbow = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Rainbow);
        }
        UpdateAmountCompletedChallenges();

    }

    /// <summary>
    /// Intro completion only marks its flag and posts the count; no unlock depends on it.
    /// </summary>
    private void OnIntroCompleted()
    {
        challengeData.CompletedIntro = true;
        UpdateAmountCompletedChallenges();

    }
    /// <summary>
    /// Boss1 opens Stage3, the first speedrun and four mode challenges. For example, a player who
    /// has just beaten Boss1 with all six still locked gets six OnChallengeUnlocked events from
    /// this one call, then one count post.
    /// </summary>
    private void OnBoss1Completed()
    {
        challengeData.CompletedBoss1 = true;

        if (challengeData.Stage3 == false)
        {
            challengeData.Stage3 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage3);
        }

        if (challengeData.Speedrun1 == false)
        {
            challengeData.Speedrun1 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Speedrun1);
        }
        if (challengeData.Rings == false)
        {
            challengeData.Rings = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Rings);
        }
        if (challengeData.Predator == false)
        {
            challengeData.Predator = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Predator);
        }
        if (challengeData.SuperHot == false)
        {
            challengeData.SuperHot = true;
            OnChallengeUnlocked?.Invoke(eChallenges.SuperHot);
        }
        if (challengeData.Duet == false)
        {
            challengeData.Duet = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Duet);
        }
        UpdateAmountCompletedChallenges();
    }
    /// <summary>
    /// Boss2 follows the Boss1 pattern one tier up: Stage5, Speedrun2 and four more modes.
    /// </summary>
    private void OnBoss2Completed()
    {
        challengeData.CompletedBoss2 = true;

        if (challengeData.Stage5 == false)
        {
            challengeData.Stage5 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Stage5);
        }
        if (challengeData.Speedrun2 == false)
        {
            challengeData.Speedrun2 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Speedrun2);
        }
        if (challengeData.Inverse == false)
        {
            challengeData.Inverse = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Inverse);
        }
        if (challengeData.ThreatShift == false)
        {
            challengeData.ThreatShift = true;
            OnChallengeUnlocked?.Invoke(eChallenges.ThreatShift);
        }
        if (challengeData.Minefield == false)
        {
            challengeData.Minefield = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Minefield);
        }
        if (challengeData.Fog == false)
        {
            challengeData.Fog = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Fog);
        }
        UpdateAmountCompletedChallenges();
    }
    /// <summary>
    /// Boss3 opens no further numbered stage; Finale takes that place, alongside Speedrun3 and
    /// three modes.
    /// </summary>
    private void OnBoss3Completed()
    {
        challengeData.CompletedBoss3 = true;

        if (challengeData.Speedrun3 == false)
        {
            challengeData.Speedrun3 = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Speedrun3);
        }
        if (challengeData.Blackout == false)
        {
            challengeData.Blackout = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Blackout);
        }
        if (challengeData.Glitch == false)
        {
            challengeData.Glitch = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Glitch);
        }
        if (challengeData.Mirror == false)
        {
            challengeData.Mirror = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Mirror);
        }
        // Boss3 completion is the only path in this class that opens Finale; completing Finale
        // then leads to Rainbow through OnFinaleCompleted.
        if (challengeData.Finale == false)
        {
            challengeData.Finale = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Finale);
        }
        UpdateAmountCompletedChallenges();
    }

    /// <summary>
    /// Speedrun and mode completions only set their own completion flag and post the count. None of
    /// them unlocks anything, and a repeat completion writes true again and posts an unchanged
    /// total.
    /// </summary>
    private void OnSpeedrun1Completed() { challengeData.CompletedSpeedrun1 = true; UpdateAmountCompletedChallenges(); }
    private void OnSpeedrun2Completed() { challengeData.CompletedSpeedrun2 = true; UpdateAmountCompletedChallenges(); }
    private void OnSpeedrun3Completed() { challengeData.CompletedSpeedrun3 = true; UpdateAmountCompletedChallenges(); }
    private void OnRingsCompleted() { challengeData.CompletedRings = true; UpdateAmountCompletedChallenges(); }
    private void OnSwipesCompleted() { challengeData.CompletedSwipes = true; UpdateAmountCompletedChallenges(); }
    private void OnInverseCompleted() { challengeData.CompletedInverse = true; UpdateAmountCompletedChallenges(); }
    private void OnSuperHotCompleted() { challengeData.CompletedSuperHot = true; UpdateAmountCompletedChallenges(); }
    private void OnMinefieldCompleted() { challengeData.CompletedMinefield = true; UpdateAmountCompletedChallenges(); }
    private void OnThreatShiftCompleted() { challengeData.CompletedThreatShift = true; UpdateAmountCompletedChallenges(); }
    private void OnMirrorCompleted() { challengeData.CompletedMirror = true; UpdateAmountCompletedChallenges(); }
    private void OnPredatorCompleted() { challengeData.CompletedPredator = true; UpdateAmountCompletedChallenges(); }
    private void OnRainbowCompleted() { challengeData.CompletedRainbow = true; UpdateAmountCompletedChallenges(); }
    private void OnGlitchCompleted() { challengeData.CompletedGlitch = true; UpdateAmountCompletedChallenges(); }
    private void OnFogCompleted() { challengeData.CompletedFog = true; UpdateAmountCompletedChallenges(); }
    private void OnBlackoutCompleted() { challengeData.CompletedBlackout = true; UpdateAmountCompletedChallenges(); }
    private void OnHoopsCompleted() { challengeData.CompletedHoops = true; UpdateAmountCompletedChallenges(); }
    private void OnFlickersCompleted() { challengeData.CompletedFlickers = true; UpdateAmountCompletedChallenges(); }
    private void OnLeakingCompleted() { challengeData.CompletedLeaking = true; UpdateAmountCompletedChallenges(); }
    private void OnDuetCompleted() { challengeData.CompletedDuet = true; UpdateAmountCompletedChallenges(); }
    private void OnChristmasCompleted() { challengeData.CompletedChristmas = true; UpdateAmountCompletedChallenges(); }

    // Challenge UX
    public int GetUnlockedChallengesIndex(eChallenges challenge)
    {
        // Linear scan that returns the first matching position, so if the list holds duplicates
        // the earliest wins. A challenge absent from the list is logged and gives -1, which
        // callers must check before using it as an index.
        for (int i = 0; i < _unlockedChallenges.Count; ++i)
        {
            if (_unlockedChallenges[i] == challenge)
            {
                return i;
            }
        }
        CustomLogger.Log("CHALLENGE INDEX NOT FOUND : " + challenge);
        return -1;
    }

    /// <summary>
    /// Stores the caller's list reference without copying, so later changes the caller makes to
    /// that list are seen by GetUnlockedChallengesIndex.
    /// </summary>
    public void SetUnlockedChallenges(List<eChallenges> challenges)
    {
        _unlockedChallenges = challenges;
    }

    /// <summary>
    /// The palette switch runs before the event, so OnChallengeChanged listeners already see the
    /// new palette when setPalette is true.
    /// </summary>
    void ApplyChallenge(bool setPalette)
    {
        // PaletteManager.instance must exist when setPalette is true; passing false skips that
        // dependency and only raises the event.
        if(setPalette)
            PaletteManager.instance.SetChallengeColorPalette();

        OnChallengeChanged?.Invoke((eChallenges)challengeData.currentChallenge);
    }

    /// <summary>
    /// The index is written before ApplyChallenge reads it back for the event argument; in the
    /// other order the event would announce the previous challenge.
    /// </summary>
    public void SetChallenge(eChallenges challenge, bool setPalette = true)
    {
        challengeData.currentChallenge = (int)challenge;
        ApplyChallenge(setPalette);
    }
   
    /// <summary>
    /// Only the index and mode flag change here: no palette is set and OnChallengeChanged is not
    /// raised, so callers that need either must trigger it separately.
    /// </summary>
    public void SetEndlessChallenge()
    {
        challengeData.currentChallenge = (int)eChallenges.Endless;
        _isRelaxationMode = false;
    }

    /// <summary>
    /// Same as SetEndlessChallenge except for the mode flag, which makes IsInRelaxationMode true
    /// and changes the Endless name returned by GetChallengeName.
    /// </summary>
    public void SetRelaxationChallenge()
    {
        challengeData.currentChallenge = (int)eChallenges.Endless;
        _isRelaxationMode = true;
    }

    /// <summary>
    /// Opens Christmas outside stage progression. The event and the count post happen only when the
    /// flag actually flips, so repeated calls do nothing.
    /// </summary>
    public void UnlockChristmas()
    {
        if (challengeData.Christmas == false)
        {
            challengeData.Christmas = true;
            OnChallengeUnlocked?.Invoke(eChallenges.Christmas);
            UpdateAmountCompletedChallenges();
        }
    }

    // Challenge Helper 
    public bool IsChallengeUnlocked(eChallenges challenge)
    {
        // Maps each enum member to its unlock flag on challengeData. Tutorial, Intro and Endless
        // are read here but no handler in this class sets them, so their values come from whatever
        // challengeData already holds.
        switch (challenge)
        {
            case eChallenges.Tutorial: return challengeData.Tutorial;
            case eChallenges.Stage1: return challengeData.Stage1;
            case eChallenges.Stage2: return challengeData.Stage2;
            case eChallenges.Stage3: return challengeData.Stage3;
            case eChallenges.Stage4: return challengeData.Stage4;
            case eChallenges.Stage5: return challengeData.Stage5;
            case eChallenges.Stage6: return challengeData.Stage6;
            case eChallenges.Finale: return challengeData.Finale;
            case eChallenges.Intro: return challengeData.Intro;
            case eChallenges.Boss1: return challengeData.Boss1;
            case eChallenges.Boss2: return challengeData.Boss2;
            case eChallenges.Boss3: return challengeData.Boss3;
            case eChallenges.Endless: return challengeData.Endless;
            case eChallenges.Speedrun1: return challengeData.Speedrun1;
            case eChallenges.Speedrun2: return challengeData.Speedrun2;
            case eChallenges.Speedrun3: return challengeData.Speedrun3;
            case eChallenges.Rings: return challengeData.Rings;
            case eChallenges.Swipes: return challengeData.Swipes;
            case eChallenges.Inverse: return challengeData.Inverse;
            case eChallenges.SuperHot: return challengeData.SuperHot;
            case eChallenges.Minefield: return challengeData.Minefield;
            case eChallenges.ThreatShift: return challengeData.ThreatShift;
            case eChallenges.Mirror: return challengeData.Mirror;
            case eChallenges.Predator: return challengeData.Predator;
            case eChallenges.Rainbow: return challengeData.Rainbow;
            case eChallenges.Glitch: return challengeData.Glitch;
            case eChallenges.Fog: return challengeData.Fog;
            case eChallenges.Blackout: return challengeData.Blackout;
            case eChallenges.Hoops: return challengeData.Hoops;
            case eChallenges.Flickers: return challengeData.Flickers;
            case eChallenges.Leaking: return challengeData.Leaking;
            case eChallenges.Duet: return challengeData.Duet;
            case eChallenges.Christmas: return challengeData.Christmas;
            // The default branch also catches Count and any out-of-range cast value.
            default: CustomLogger.Log("Unimplemented challenge  : " + challenge); break;
        }
        return false;
    }
    public bool IsChallengeCompleted(eChallenges challenge)
    {
        // Mirrors IsChallengeUnlocked but reads completion flags. UpdateAmountCompletedChallenges
        // relies on it for every index, so a new challenge needs a case here or it is never
        // counted. CompletedEndless is read here but nothing in this class sets it.
        switch (challenge)
        {
            case eChallenges.Tutorial: return challengeData.CompletedTutorial;
            case eChallenges.Stage1: return challengeData.CompletedStage1;
            case eChallenges.Stage2: return challengeData.CompletedStage2;
            case eChallenges.Stage3: return challengeData.CompletedStage3;
            case eChallenges.Stage4: return challengeData.CompletedStage4;
            case eChallenges.Stage5: return challengeData.CompletedStage5;
            case eChallenges.Stage6: return challengeData.CompletedStage6;
            case eChallenges.Finale: return challengeData.CompletedFinale;
            case eChallenges.Intro: return challengeData.CompletedIntro;
            case eChallenges.Boss1: return challengeData.CompletedBoss1;
            case eChallenges.Boss2: return challengeData.CompletedBoss2;
            case eChallenges.Boss3: return challengeData.CompletedBoss3;
            case eChallenges.Endless: return challengeData.CompletedEndless;
            case eChallenges.Speedrun1: return challengeData.CompletedSpeedrun1;
            case eChallenges.Speedrun2: return challengeData.CompletedSpeedrun2;
            case eChallenges.Speedrun3: return challengeData.CompletedSpeedrun3;
            case eChallenges.Rings: return challengeData.CompletedRings;
            case eChallenges.Swipes: return challengeData.CompletedSwipes;
            case eChallenges.Inverse: return challengeData.CompletedInverse;
            case eChallenges.SuperHot: return challengeData.CompletedSuperHot;
            case eChallenges.Minefield: return challengeData.CompletedMinefield;
            case eChallenges.ThreatShift: return challengeData.CompletedThreatShift;
            case eChallenges.Mirror: return challengeData.CompletedMirror;
            case eChallenges.Predator: return challengeData.CompletedPredator;
            case eChallenges.Rainbow: return challengeData.CompletedRainbow;
            case eChallenges.Glitch: return challengeData.CompletedGlitch;
            case eChallenges.Fog: return challengeData.CompletedFog;
            case eChallenges.Blackout: return challengeData.CompletedBlackout;
            case eChallenges.Hoops: return challengeData.CompletedHoops;
            case eChallenges.Flickers: return challengeData.CompletedFlickers;
            case eChallenges.Leaking: return challengeData.CompletedLeaking;
            case eChallenges.Duet: return challengeData.CompletedDuet;
            case eChallenges.Christmas: return challengeData.CompletedChristmas;
            default: CustomLogger.Log("Unimplemented challenge  : " + challenge); break;
        }
        return false;
    }
    public string GetChallengeName(eChallenges challenge)
    {
        // Returns localized display text by key. Endless is the only case whose result depends on
        // state beyond the argument.
        switch (challenge)
        {
            case eChallenges.Tutorial:  return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_TUTORIAL); 
            case eChallenges.Stage1: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE1);
            case eChallenges.Stage2: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE2);
            case eChallenges.Stage3: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE3);
            case eChallenges.Stage4: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE4);
            case eChallenges.Stage5: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE5); 
            case eChallenges.Stage6: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_STAGE6);
            case eChallenges.Finale: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_FINALE); 
            case eChallenges.Intro: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_INTRO); 
            case eChallenges.Boss1: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_Boss1); 
            case eChallenges.Boss2: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_Boss2); 
            case eChallenges.Boss3: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_Boss3);
            case eChallenges.Endless:
                {
                    // The relaxation label appears only when the current challenge is Endless and
                    // the relaxation flag is set, so asking for Endless's name while another
                    // challenge is current gives the endless label.
                    if (IsInRelaxationMode()) return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_GAMEMODE_RELAXATION);
                    else return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_ENDLESS);
                }
            case eChallenges.Speedrun1: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_SPEEDRUN1);
            case eChallenges.Speedrun2: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_SPEEDRUN2);
            case eChallenges.Speedrun3: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_SPEEDRUN3);
            case eChallenges.Rings: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_RINGS);
            case eChallenges.Swipes: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_SWIPES);
            case eChallenges.Inverse: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_INVERSE);
            case eChallenges.SuperHot: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_SUPERHOT);
            case eChallenges.Minefield: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_MINEFIELD);
            case eChallenges.ThreatShift: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_THREATSHIFT);
            case eChallenges.Mirror: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_MIRROR);
            case eChallenges.Predator: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_PREDATOR);
            case eChallenges.Rainbow: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_RAINBOW);
            case eChallenges.Glitch: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_GLITCH);
            case eChallenges.Fog: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_FOG);
            case eChallenges.Blackout: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_BLACKOUT);
            case eChallenges.Hoops: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_HOOPS);
            case eChallenges.Flickers: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_FLICKERS);
            case eChallenges.Leaking: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_LEAKING);
            case eChallenges.Duet: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_DUET);
            case eChallenges.Christmas: return LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_CHALLENGES_CHRISTMAS);
            default: CustomLogger.Log("Unimplemented challenge  : " + challenge); break;
        }
        // Reached only through the default branch, after the log line.
        return "[Unimplemented CHALLENGE]";
    }

    public eColorPalettes GetLinkedColorPalette(eChallenges challenge)
    {
        // Most challenges have a fixed palette. Endless and any unmatched value both defer to the
        // palette manager's current palette, so those results change with whatever palette is set
        // there.
        switch (challenge)
        {
            case eChallenges.Tutorial: return eColorPalettes.Monochrome;
            case eChallenges.Stage1: return eColorPalettes.Monochrome;
            case eChallenges.Stage2: return eColorPalettes.Sepia;
            case eChallenges.Stage3: return eColorPalettes.Watermelon;
            case eChallenges.Stage4: return eColorPalettes.Petunia;
            case eChallenges.Stage5: return eColorPalettes.Bonjour;
            case eChallenges.Stage6: return eColorPalettes.Stromatolite;
            case eChallenges.Finale: return eColorPalettes.Monochrome;
            case eChallenges.Intro: return eColorPalettes.Count;
            case eChallenges.Boss1: return eColorPalettes.Blu;
            case eChallenges.Boss2: return eColorPalettes.Toscana;
            case eChallenges.Boss3: return eColorPalettes.Patron;
            // This goes through GameManager's palette manager rather than the
            // PaletteManager.instance used in ApplyChallenge.
            case eChallenges.Endless: return GameManager.instance.GetPaletteManager().GetColorPalette();
            case eChallenges.Speedrun1: return eColorPalettes.Anarchy;
            case eChallenges.Speedrun2: return eColorPalettes.Strawberry;
            case eChallenges.Speedrun3: return eColorPalettes.Blush;
            case eChallenges.Rings: return eColorPalettes.Dedsec;
            case eChallenges.Swipes: return eColorPalettes.Lava;
            case eChallenges.Inverse: return eColorPalettes.Asphalt;
            case eChallenges.SuperHot: return eColorPalettes.SuperHot;
            case eChallenges.Minefield: return eColorPalettes.NEW_PALETTE_3;
            case eChallenges.ThreatShift: return eColorPalettes.NEW_PALETTE_6;
            case eChallenges.Mirror: return eColorPalettes.Alacrity;
            case eChallenges.Predator: return eColorPalettes.Toxic;
            case eChallenges.Rainbow: return eColorPalettes.Rainbow;
            case eChallenges.Glitch: return eColorPalettes.Glitch;
            case eChallenges.Fog: return eColorPalettes.Fog;
            case eChallenges.Blackout: return eColorPalettes.Blackout;
            case eChallenges.Hoops: return eColorPalettes.NEW_PALETTE_4;
            case eChallenges.Flickers: return eColorPalettes.NEW_PALETTE_2;
            case eChallenges.Leaking: return eColorPalettes.NEW_PALETTE_5;
            case eChallenges.Duet: return eColorPalettes.NEW_PALETTE_1;
            case eChallenges.Christmas: return eColorPalettes.Christmas;
            default: CustomLogger.Log("Unimplemented challenge  : " + challenge); break;
        }
        // The fallback uses the same source as the Endless case, so to callers an unknown
        // challenge looks like Endless, apart from the log line.
        return GameManager.instance.GetPaletteManager().GetColorPalette();
    }

}
