/*
 * Runs the game's top-level flow as a singleton that survives scene loads. It loads saved progress
 * into the stats, palette and challenge managers. It turns gameplay and menu events (deaths,
 * finished or failed objectives, intro, tutorial and finale endings, purchases) into its own
 * static events for the UI and other systems. A run starts in OnPlayClicked; every challenge
 * except Endless, Finale and Blackout then runs in "seemless" mode, where a lives counter decides
 * whether a death restarts the same challenge or a timed animation coroutine picks the next
 * uncompleted one. Option, palette, challenge and purchase changes are written back through
 * SaveGame.
 */
#define ENABLE_LOG

using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Playables;
using Random = UnityEngine.Random;

/// <summary>
/// Singleton: the first instance to wake sets instance and is kept alive across scenes, and any
/// later copy destroys itself in Awake.
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Singleton of the GameManager.
    /// </summary>
    public static GameManager instance { get; private set; }

    public static bool ContinuousMode = true;

    #region Events
    /// <summary>
    /// Triggered when the game starts.
    /// </summary>
    public static event Action<float> OnGameStarted;

    /// <summary>
    /// Triggered when the game ends.
    /// </summary>
    public static event Action OnGameEnded;

    /// <summary>
    /// Triggered when the game is about to end.
    /// </summary>
    public static event Action OnGamePreEnded;

    /// <summary>
    /// Triggered when the UI for a complete challenge is shown.
    /// </summary>
    public static event Action OnShowChallengeCompletedUI;

    /// <summary>
    /// Triggered when the UI for a complete challenge is hidden.
    /// </summary>
    public static event Action OnHideChallengeCompletedUI;

    /// <summary>
    /// Triggered when the ads options is updated.
    /// </summary>
    public static event Action<bool> OnOptionsAds;

    /// <summary>
    /// Triggered when the high perf options is updated.
    /// </summary>
    public static event Action<bool> OnOptionsHighPerf;

    /// <summary>
    /// Triggered when the music options is updated.
    /// </summary>
    public static event Action<bool, float> OnOptionsSoundsMusic;

    /// <summary>
    /// Triggered when the sounds options is updated.
    /// </summary>
    public static event Action<bool, float> OnOptionsSoundsSFX;


    /// <summary>
    /// Triggered when the movement options is updated.
    /// </summary>
    public static event Action<bool> OnOptionsMovement;

    /// <summary>
    /// Triggered when the language options is updated.
    /// </summary>
    public static event Action<int> OnOptionsLanguage;

    /// <summary>
    /// Triggered when the game ends in seemless mode.
    /// </summary>
    public static event Action<bool> OnGameEndedSeemless;

    /// <summary>
    /// Triggered when the game restarts in seemless mode.
    /// </summary>
    public static event Action OnGameRestartSeemless;

    /// <summary>
    /// Triggered when the challenge unlocked cinematic starts in seemless mode.
    /// </summary>
    public static event Action OnChallengeUnlockedCinematicSeemlessStart;

    /// <summary>
    /// Triggered when the challenge unlocked cinematic stops in seemless mode.
    /// </summary>
    public static event Action OnChallengeUnlockedCinematicSeemlessStop;

    /// <summary>
    /// Triggered when the challenge changes in seemless mode.
    /// </summary>
    public static event Action OnChallengeChangedSeemless;

    /// <summary>
    /// Triggered when the amount of lives in seemless mode is updated.
    /// </summary>
    public static event Action<int> OnSeemlessLivesUpdated;

    /// <summary>
    /// Triggered when the amount of lives in seemless mode should be animated.
    /// </summary>
    public static event Action<int, float, float> OnSeemlessLivesUpdatedAnim;

    /// <summary>
    /// Triggered when the buy screen is displayed.
    /// </summary>
    public static event Action OnGameBuyScreenDisplayed;

    /// <summary>
    /// Triggered when the progression is unlocked or reset.
    /// </summary>
    public static event Action OnProgressionReset;

    /// <summary>
    /// Raised by StartSeemlessMode when a seemless challenge was completed, just before the
    /// completion cinematic coroutine starts.
    /// </summary>
    public static event Action OnSeemlessSucess;
    /// <summary>
    /// Raised by StartSeemlessMode when a new challenge is picked without success: lives reaching
    /// zero, a finished tutorial, or an intro ending with the tutorial already completed.
    /// </summary>
    public static event Action OnSeemlessFailure;

    /// <summary>
    /// Triggered when the full version is activated from really buying the full version or from the menu
    /// </summary>
    public static event Action OnGameSwitchToFullVersion;
    #endregion Events

    #region Fields
    /// <summary>
    /// Timescale of the game.
    /// </summary>
    private static float _timeScale = 1;

    /// <summary>
    /// Options from the save, or a fresh OptionsData when the save has none; each option setter
    /// below edits this object and then calls SaveGame.
    /// </summary>
    public OptionsData optionsData;

    /// <summary>
    /// Size of the firework pool built in Awake and the exclusive upper bound of the random count
    /// in ChallengeCompleteAnimation, whose loop indexes Fireworks_Objects by that count, so the
    /// two must stay in step.
    /// </summary>
    private int MAX_FIREWORKS_AMT = 8;
    public GameObject Prefab_Firework;
    public List<GameObject> Fireworks_Objects;

    /// <summary>
    /// Fixed value handed out by GetCameraDistance; nothing in this class changes it.
    /// </summary>
    private float _cameraDistance = 10f;

    /// <summary>
    /// Timeline played at the start of ChallengeCompleteSeemlessAnimation; Play is called on it
    /// with no null check, so it has to be assigned in the inspector.
    /// </summary>
    public PlayableDirector CompleteChallengeDirector;
    /// <summary>
    /// Lives that ResetAmountLives gives each non-tutorial challenge in seemless mode.
    /// </summary>
    private int SEEMLESS_LIVES_PER_CHALLENGE = 5;

    /// <summary>
    /// Seconds the completion cinematic gets before the next challenge is chosen in
    /// ChallengeCompleteSeemlessAnimation.
    /// </summary>
    private float SEEMLESS_CHALLENGE_COMPLETED_ANIM_TIME = 14f;
    /// <summary>
    /// Total delay before the new challenge is chosen and its lives are shown:
    /// SeemlessNewChallengeAnimation waits 4 - 1 = 3 s, picks the challenge, then waits the
    /// remaining 1 s.
    /// </summary>
    private float SEEMLESS_NEW_CHALLENGE_ANIM_TIME = 4f;
    /// <summary>
    /// Length of the lives animation before a restart; also read as SeemlessPlayerRespawnTime and
    /// passed to OnGameStarted as the spawn delay in seemless mode.
    /// </summary>
    public float SEEMLESS_SAME_CHALLENGE_ANIM_TIME = 2f;

    /// <summary>
    /// True from OnTutorialCompleted until SeemlessNewChallengeAnimation restarts play on the next
    /// challenge; OnPlayClicked also clears it.
    /// </summary>
    public bool IsWaitingForTutorialEnd
    {
        get
        {
            return _isWaitingForTutorialEnd;
        }
    }
    public float GetCameraDistance()
    {
        return _cameraDistance;
    }

    /// <summary>
    /// Is the game started ? 
    /// </summary>
    private bool _GameStarted;
    /// <summary>
    /// Set true only by OnPlayClicked and cleared whenever a run ends; the death and objective
    /// handlers ignore events while it is false.
    /// </summary>
    public bool GetIsGameStarted()
    {
        return _GameStarted;
    }

    private bool _isGameInitialized;
    /// <summary>
    /// Becomes true one second after Start, when InitGameCoroutine finishes.
    /// </summary>
    public bool GetGameInitialized()
    {
        return _isGameInitialized;
    }

    private bool _isSeemlessMode;
    /// <summary>
    /// Set by StartSeemlessMode and StartSeemlessModeSpecial; cleared by OnPlayClicked and
    /// OnReturnToMenu.
    /// </summary>
    public bool IsSeemlessMode
    {
        get
        {
            return _isSeemlessMode;
        }
    }

    private bool _isSeemlessModeWithNoOtherChallenges;
    /// <summary>
    /// Recomputed by EvaluateOtherChallenges each time lives are reset: true when both uncompleted
    /// lists are empty, and also whenever the current challenge is Tutorial.
    /// </summary>
    public bool IsSeemlessModeWithNoOtherChallenges
    {
        get
        {
            return _isSeemlessModeWithNoOtherChallenges;
        }
    }

    private int _seemlessModeLivesLeft;
    /// <summary>
    /// Returns -1 outside seemless mode so callers can tell "no lives counter" from a real count;
    /// during the tutorial it reads int.MaxValue.
    /// </summary>
    public int SeemlessLivesLeft
    {
        get
        {
            return _isSeemlessMode ? _seemlessModeLivesLeft : -1;
        }
    }

    /// <summary>
    /// The single tracked animation or restart coroutine; RestartCurrentChallenge,
    /// StartSeemlessMode and OnObjectiveCompleted stop the previous one before replacing it, and
    /// OnReturnToMenu stops it to cancel a pending restart.
    /// </summary>
    private Coroutine _resetGameCoroutine;

    /// <summary>
    /// Highest challenge index playable without the full version;
    /// IsChallengeUnvailableBecauseFreeMode rejects indices above it and
    /// UpdateUncompletedChallengesFreeVersion scans 0 through it inclusive, so with 6 the free pool
    /// is the first seven enum values.
    /// </summary>
    public static int AMT_CHALLENGE_FREE_MODE = 6;

    private bool _isWaitingForTutorialEnd;
    /// <summary>
    /// Whether the last chosen challenge was a Boss or Stage one; SetNewUncompletedChallenge reads
    /// it to alternate between campaign and other challenges.
    /// </summary>
    private bool _isInCampaignChallenge;

    /// <summary>
    /// Possible uncompleted challenges.
    /// </summary>
    private List<eChallenges> _possibleUncompletedChallenges_Other;
    /// <summary>
    /// Unlocked, uncompleted Boss1-3 and Stage1-6 challenges; unlike the other list it may contain
    /// the current challenge.
    /// </summary>
    private List<eChallenges> _possibleUncompletedChallenges_Campaign;
    #endregion Fields

    #region Managers
    /// <summary>
    /// StatsManager
    /// </summary>
    private StatsManager statsManager;

    /// <summary>
    /// PaletteManager
    /// </summary>
    private PaletteManager paletteManager;

    /// <summary>
    /// ChallengeManager
    /// </summary>
    private ChallengeManager challengeManager;

    /// <summary>
    /// ScreenShakeManager
    /// </summary>
    private ScreenShakeManager screenShakeManager;

    /// <summary>
    /// AudioManager
    /// </summary>
    private AudioManager audioManager;
    #endregion Managers

    /// <summary>
    /// While true, TIMESCALE still records new values but stops copying them into Time.timeScale.
    /// </summary>
    private static bool _timeScaleFrozen = false;

    /// <summary>
    /// Makes UnlockAll a two-step action: the first call unlocks, and a second call also marks
    /// everything completed. ResetAll clears it.
    /// </summary>
    private bool doubleTappedUnlock = false;

    /// <summary>
    /// Endless score achievement gates for 100, 200 and 300 points; each is cleared once its
    /// achievement is sent and starts true again for each new GameManager instance.
    /// </summary>
    [NonSerialized]
    private bool checkAchievementScore100 = true;
    [NonSerialized]
    private bool checkAchievementScore200 = true;
    [NonSerialized]
    private bool checkAchievementScore300 = true;

    #region PropertiesMethods
    /// <summary>
    /// Gets and sets the in-game time.
    /// </summary>
    public static float TIMESCALE
    {
        get
        {
            return _timeScale;
        }

        // Always stores the value so the getter returns it, but writes Time.timeScale only while
        // not frozen; unfreezing does not reapply the stored value, so the change takes effect at
        // the next set.
        set
        {
            _timeScale = value;

            if (!_timeScaleFrozen)
                Time.timeScale = _timeScale;
        }
    }

    /// <summary>
    /// Write-only switch for _timeScaleFrozen; no getter exists.
    /// </summary>
    public static bool TIMESCALE_FROZEN
    {
        set
        {
            _timeScaleFrozen = value;
        }
    }
    #endregion PropertiesMethods

    #region UnityMethods
    /// <summary>
    /// Claims the singleton, wires up the manager components, loads the save into them, restores
    /// palette and challenge, and builds the firework pool, in that order, because the palette and
    /// challenge calls read the data just loaded.
    /// </summary>
    private void Awake()
    {
        //singleton
        if (instance == null)
        {
            instance = this;

            // StatsManager and ChallengeManager are added at runtime, while PaletteManager,
            // ScreenShakeManager and AudioManager must already sit on this GameObject, since
            // GetComponent gives null otherwise.
            statsManager = gameObject.AddComponent<StatsManager>();
            challengeManager = gameObject.AddComponent<ChallengeManager>();
            paletteManager = gameObject.GetComponent<PaletteManager>();
            screenShakeManager = gameObject.GetComponent<ScreenShakeManager>();
            audioManager = gameObject.GetComponent<AudioManager>();

            // Capacities are only starting sizes; UpdateUncompletedChallenges clears and refills
            // both lists each time.
            _possibleUncompletedChallenges_Other = new List<eChallenges>(16);
            _possibleUncompletedChallenges_Campaign = new List<eChallenges>(2);

            DontDestroyOnLoad(gameObject);

            // Turns off Unity logging through Debug for the whole application, whatever the
            // ENABLE_LOG define is.
            Debug.unityLogger.logEnabled = false;


            SetTargetFramerate();

            // force the cursor to be locked (for mouse move)
            Cursor.lockState = CursorLockMode.Locked;

            //hide it
            Cursor.visible = false;
        }
        else
        {
            // Destroy only takes effect at the end of the frame, so the early return is what stops
            // the rest of Awake running on the duplicate.
            Destroy(gameObject);
            return;
        }

        // Progress is loaded by the first instance only; a duplicate has no managers to fill. Each
        // saved section falls back to a fresh default object when the save lacks it.
        SaveAndLoad.Load();

        // Save sections are handed to the managers as shared objects; SaveGame puts the same
        // objects back into GameSave.current before writing.
        optionsData = GameSave.current.options;
        statsManager.statsData = GameSave.current.stats;
        paletteManager.paletteData = GameSave.current.palette;
        challengeManager.challengeData = GameSave.current.challenges;

        if (optionsData == null)
            optionsData = new OptionsData();

        if (statsManager.statsData == null)
            statsManager.statsData = new StatsData();

        if (paletteManager.paletteData == null)
            paletteManager.paletteData = new PaletteData();

        if (challengeManager.challengeData == null)
            challengeManager.challengeData = new ChallengeData();

        // A saved palette that is no longer unlocked falls back to Monochrome.
        if (paletteManager.IsPaletteUnlocked(paletteManager.GetColorPalette()))
            paletteManager.SetColorPalette(paletteManager.GetColorPalette());
        else
            paletteManager.SetColorPalette(eColorPalettes.Monochrome);

        // Re-applies the saved challenge, passing true as SetNewUncompletedChallenge does when it
        // also wants the palette set.
        challengeManager.SetChallenge(challengeManager.GetCurrentChallenge(), true);


        // MAX_FIREWORKS_AMT inactive fireworks, created once and repositioned and reactivated by
        // ChallengeCompleteAnimation; Prefab_Firework must be assigned for Instantiate to work.
        Fireworks_Objects = new List<GameObject>(MAX_FIREWORKS_AMT);
        for (int i = 0; i < MAX_FIREWORKS_AMT; i++)
        {
            Fireworks_Objects.Add(Instantiate(Prefab_Firework, Vector3.zero, Quaternion.identity));
            Fireworks_Objects[i].SetActive(false);
        }
    }

    private void Start()
    {
        // Broadcasts each loaded option so listeners start out matching the save; sounds and music
        // pass false so the saved mute flags are kept instead of being derived from the volumes.
        SendOptionsAdsEvent();
        SendOptionsHighPerfEvent();
        SendOptionsSoundsEvent(false);
        SendOptionsMusicEvent(false);
        SendOptionsLanguageEvent();


        // Sends achievements again for every challenge the save already marks completed.
        CheckMissedUnlocks();

        // Tutorial is unlocked on every launch, whatever the save says.
        challengeManager.challengeData.Tutorial = true;

        // Gameplay input waits on _isGameInitialized, which this coroutine sets after one second.
        StartCoroutine(InitGameCoroutine());

    }
    #region UnlockButton
    /// <summary>
    /// First call unlocks every palette and challenge; a second call in a row also marks every
    /// challenge completed, Tutorial included. Listeners get OnProgressionReset each time, but
    /// nothing is saved here, so the change reaches disk at the next SaveGame.
    /// </summary>
    public void UnlockAll()
    {
        paletteManager.paletteData.Monochrome = true;
        paletteManager.paletteData.Sepia = true;
        paletteManager.paletteData.Toxic = true;
        paletteManager.paletteData.Petunia = true;
        paletteManager.paletteData.Alacrity = true;
        paletteManager.paletteData.Lava = true;
        paletteManager.paletteData.Dedsec = true;
        paletteManager.paletteData.Stromatolite = true;
        paletteManager.paletteData.Blush = true;
        paletteManager.paletteData.Patron = true;
        paletteManager.paletteData.Rainbow = true;
        paletteManager.paletteData.SuperHot = true;
        paletteManager.paletteData.Asphalt = true;
        paletteManager.paletteData.Blu = true;
        paletteManager.paletteData.Bonjour = true;
        paletteManager.paletteData.Entropy = true;
        paletteManager.paletteData.Fog = true;
        paletteManager.paletteData.Glitch = true;
        paletteManager.paletteData.Blackout = true;
        paletteManager.paletteData.PumpkinLatte = true;
        paletteManager.paletteData.Strawberry = true;
        paletteManager.paletteData.Zen = true;
        paletteManager.paletteData.Toscana = true;
        paletteManager.paletteData.Anarchy = true;

        paletteManager.paletteData.NEW_PALETTE_1 = true;
        paletteManager.paletteData.NEW_PALETTE_2 = true;
        paletteManager.paletteData.NEW_PALETTE_3 = true;
        paletteManager.paletteData.NEW_PALETTE_4 = true;
        paletteManager.paletteData.NEW_PALETTE_5 = true;
        paletteManager.paletteData.NEW_PALETTE_6 = true;

        challengeManager.challengeData.Blackout = true;
        challengeManager.challengeData.Swipes = true;
        challengeManager.challengeData.Stage1 = true;
        challengeManager.challengeData.Stage2 = true;
        challengeManager.challengeData.Stage3 = true;
        challengeManager.challengeData.Stage4 = true;
        challengeManager.challengeData.Stage5 = true;
        challengeManager.challengeData.Stage6 = true;
        challengeManager.challengeData.Finale = true;
        challengeManager.challengeData.Intro = true;
        challengeManager.challengeData.Boss1 = true;
        challengeManager.challengeData.Boss2 = true;
        challengeManager.challengeData.Boss3 = true;
        challengeManager.challengeData.Speedrun1 = true;
        challengeManager.challengeData.ThreatShift = true;
        challengeManager.challengeData.SuperHot = true;
        challengeManager.challengeData.Inverse = true;
        challengeManager.challengeData.Minefield = true;
        challengeManager.challengeData.Endless = true;
        challengeManager.challengeData.Glitch = true;
        challengeManager.challengeData.Speedrun2 = true;
        challengeManager.challengeData.Speedrun3 = true;
        challengeManager.challengeData.Fog = true;
        challengeManager.challengeData.Rings = true;
        challengeManager.challengeData.Predator = true;
        challengeManager.challengeData.Mirror = true;
        challengeManager.challengeData.Rainbow = true;
        challengeManager.challengeData.Hoops = true;
        challengeManager.challengeData.Leaking = true;
        challengeManager.challengeData.Flickers = true;
        challengeManager.challengeData.Duet = true;
        challengeManager.challengeData.Christmas = true;

        // Only reached on a repeated call, because doubleTappedUnlock is set after this check.
        if (doubleTappedUnlock)
        {
            challengeManager.challengeData.CompletedBlackout = true;
            challengeManager.challengeData.CompletedSwipes = true;
            challengeManager.challengeData.CompletedStage1 = true;
            challengeManager.challengeData.CompletedStage2 = true;
            challengeManager.challengeData.CompletedStage3 = true;
            challengeManager.challengeData.CompletedStage4 = true;
            challengeManager.challengeData.CompletedStage5 = true;
            challengeManager.challengeData.CompletedStage6 = true;
            challengeManager.challengeData.CompletedFinale = true;
            challengeManager.challengeData.CompletedTutorial = true;
            challengeManager.challengeData.CompletedIntro = true;
            challengeManager.challengeData.CompletedBoss1 = true;
            challengeManager.challengeData.CompletedBoss2 = true;
            challengeManager.challengeData.CompletedBoss3 = true;
            challengeManager.challengeData.CompletedSpeedrun1 = true;
            challengeManager.challengeData.CompletedThreatShift = true;
            challengeManager.challengeData.CompletedSuperHot = true;
            challengeManager.challengeData.CompletedInverse = true;
            challengeManager.challengeData.CompletedMinefield = true;
            challengeManager.challengeData.CompletedEndless = true;
            challengeManager.challengeData.CompletedGlitch = true;
            challengeManager.challengeData.CompletedSpeedrun2 = true;
            challengeManager.challengeData.CompletedSpeedrun3 = true;
            challengeManager.challengeData.CompletedFog = true;
            challengeManager.challengeData.CompletedRings = true;
            challengeManager.challengeData.CompletedPredator = true;
            challengeManager.challengeData.CompletedMirror = true;
            challengeManager.challengeData.CompletedRainbow = true;
            challengeManager.challengeData.CompletedHoops = true;
            challengeManager.challengeData.CompletedFlickers = true;
            challengeManager.challengeData.CompletedLeaking = true;
            challengeManager.challengeData.CompletedDuet = true;
            challengeManager.challengeData.CompletedChristmas = true;
        }


        doubleTappedUnlock = true;

        if (OnProgressionReset != null)
            OnProgressionReset();
    }

    /// <summary>
    /// Locks every palette (Monochrome too) and every challenge except Intro and Tutorial, clears
    /// every completion and the UnlockAll step, then selects Tutorial with Monochrome. Like
    /// UnlockAll it does not save.
    /// </summary>
    public void ResetAll()
    {
        doubleTappedUnlock = false;

        paletteManager.paletteData.Monochrome = false;
        paletteManager.paletteData.Sepia = false;
        paletteManager.paletteData.Toxic = false;
        paletteManager.paletteData.Petunia = false;
        paletteManager.paletteData.Alacrity = false;
        paletteManager.paletteData.Lava = false;
        paletteManager.paletteData.Dedsec = false;
        paletteManager.paletteData.Stromatolite = false;
        paletteManager.paletteData.Blush = false;
        paletteManager.paletteData.Patron = false;
        paletteManager.paletteData.Rainbow = false;
        paletteManager.paletteData.SuperHot = false;
        paletteManager.paletteData.Asphalt = false;
        paletteManager.paletteData.Blu = false;
        paletteManager.paletteData.Bonjour = false;
        paletteManager.paletteData.Entropy = false;
        paletteManager.paletteData.Fog = false;
        paletteManager.paletteData.Glitch = false;
        paletteManager.paletteData.Blackout = false;
        paletteManager.paletteData.PumpkinLatte = false;
        paletteManager.paletteData.Strawberry = false;
        paletteManager.paletteData.Zen = false;
        paletteManager.paletteData.Toscana = false;
        paletteManager.paletteData.Anarchy = false;

        paletteManager.paletteData.NEW_PALETTE_1 = false;
        paletteManager.paletteData.NEW_PALETTE_2 = false;
        paletteManager.paletteData.NEW_PALETTE_3 = false;
        paletteManager.paletteData.NEW_PALETTE_4 = false;
        paletteManager.paletteData.NEW_PALETTE_5 = false;
        paletteManager.paletteData.NEW_PALETTE_6 = false;

        challengeManager.challengeData.Intro = true;
        challengeManager.challengeData.Tutorial = true;
        challengeManager.challengeData.Blackout = false;
        challengeManager.challengeData.Swipes = false;
        challengeManager.challengeData.Stage1 = false;
        challengeManager.challengeData.Stage2 = false;
        challengeManager.challengeData.Stage3 = false;
        challengeManager.challengeData.Stage4 = false;
        challengeManager.challengeData.Stage5 = false;
        challengeManager.challengeData.Stage6 = false;
        challengeManager.challengeData.Finale = false;
        challengeManager.challengeData.Boss1 = false;
        challengeManager.challengeData.Boss2 = false;
        challengeManager.challengeData.Boss3 = false;
        challengeManager.challengeData.Speedrun1 = false;
        challengeManager.challengeData.ThreatShift = false;
        challengeManager.challengeData.SuperHot = false;
        challengeManager.challengeData.Inverse = false;
        challengeManager.challengeData.Minefield = false;
        challengeManager.challengeData.Endless = false;
        challengeManager.challengeData.Glitch = false;
        challengeManager.challengeData.Speedrun2 = false;
        challengeManager.challengeData.Speedrun3 = false;
        challengeManager.challengeData.Fog = false;
        challengeManager.challengeData.Rings = false;
        challengeManager.challengeData.Predator = false;
        challengeManager.challengeData.Mirror = false;
        challengeManager.challengeData.Rainbow = false;
        challengeManager.challengeData.Hoops = false;
        challengeManager.challengeData.Flickers = false;
        challengeManager.challengeData.Leaking = false;
        challengeManager.challengeData.Duet = false;
        challengeManager.challengeData.Christmas = false;

        challengeManager.challengeData.CompletedBlackout = false;
        challengeManager.challengeData.CompletedSwipes = false;
        challengeManager.challengeData.CompletedStage1 = false;
        challengeManager.challengeData.CompletedStage2 = false;
        challengeManager.challengeData.CompletedStage3 = false;
        challengeManager.challengeData.CompletedStage4 = false;
        challengeManager.challengeData.CompletedStage5 = false;
        challengeManager.challengeData.CompletedStage6 = false;
        challengeManager.challengeData.CompletedFinale = false;
        challengeManager.challengeData.CompletedIntro = false;
        challengeManager.challengeData.CompletedTutorial = false;
        challengeManager.challengeData.CompletedBoss1 = false;
        challengeManager.challengeData.CompletedBoss2 = false;
        challengeManager.challengeData.CompletedBoss3 = false;
        challengeManager.challengeData.CompletedSpeedrun1 = false;
        challengeManager.challengeData.CompletedThreatShift = false;
        challengeManager.challengeData.CompletedSuperHot = false;
        challengeManager.challengeData.CompletedInverse = false;
        challengeManager.challengeData.CompletedMinefield = false;
        challengeManager.challengeData.CompletedEndless = false;
        challengeManager.challengeData.CompletedGlitch = false;
        challengeManager.challengeData.CompletedSpeedrun2 = false;
        challengeManager.challengeData.CompletedSpeedrun3 = false;
        challengeManager.challengeData.CompletedFog = false;
        challengeManager.challengeData.CompletedRings = false;
        challengeManager.challengeData.CompletedPredator = false;
        challengeManager.challengeData.CompletedMirror = false;
        challengeManager.challengeData.CompletedRainbow = false;
        challengeManager.challengeData.CompletedHoops = false;
        challengeManager.challengeData.CompletedFlickers = false;
        challengeManager.challengeData.CompletedLeaking = false;
        challengeManager.challengeData.CompletedDuet = false;
        challengeManager.challengeData.CompletedChristmas = false;

        // Runs after the flags so the selected challenge and palette match the reset state.
        challengeManager.SetChallenge(eChallenges.Tutorial, true);
        paletteManager.SetColorPalette(eColorPalettes.Monochrome);

        if (OnProgressionReset != null)
            OnProgressionReset();
    }
    #endregion UnlockButton

    /// <summary>
    /// -1 asks Unity for the platform's default frame rate; ToggleOptionsHighPerf calls this again,
    /// but the value here does not depend on any option.
    /// </summary>
    public void SetTargetFramerate()
    {
        Application.targetFrameRate = -1;        
    }

    /// <summary>
    /// Re-locks the mouse cursor when PauseManager reports unpausing.
    /// </summary>
    private void OnUnpause()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    /// <summary>
    /// Unity passes false when the application resumes, so the cursor lock from Awake is applied
    /// again.
    /// </summary>
    private void OnApplicationPause(bool paused)
    {
        if (!paused)
        {
            Cursor.lockState = CursorLockMode.Locked;
        }
    }


    /// <summary>
    /// Holds _isGameInitialized false for one second after Start.
    /// </summary>
    private IEnumerator InitGameCoroutine()
    {
        //wait a moment before allowing player to start moving right from the game start 
        yield return YieldHelper.OneSeconds;

        _isGameInitialized = true;
    }

    /// <summary>
    /// Called when this instance is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        // Only the registered singleton clears instance and saves; a destroyed duplicate leaves
        // both untouched.
        if (instance != this)
            return;

        instance = null;

        SaveGame();
    }

    /// <summary>
    /// Triggers the save at desired moment.
    /// </summary>
    private void SaveGame(int dummy = 0)
    {
        // Puts the live manager data back into GameSave.current before SaveAndLoad.Save writes it.
        GameSave.current.options = optionsData;
        GameSave.current.stats = statsManager.statsData;
        GameSave.current.palette = paletteManager.paletteData;
        GameSave.current.challenges = challengeManager.challengeData;

        SaveAndLoad.Save();
    }

    /// <summary>
    /// Called when this instance is enabled.
    /// </summary>
    private void OnEnable()
    {
        // Each subscription here has a matching removal in OnDisable; a handler added here but not
        // removed there would keep this object referenced by a static event after it is destroyed.
        PlayerManager.OnCharacterDeath += OnCharacterDeath;
        MenuManager.OnPlayClicked += OnPlayClicked;
        EnemySpawner.OnBoss1Completed += OnObjectiveCompleted;
        EnemySpawner.OnBoss2Completed += OnObjectiveCompleted;
        EnemySpawner.OnBoss3Completed += OnObjectiveCompleted;
        EnemySpawner.OnSpeedrun1Completed += OnObjectiveCompleted;
        EnemySpawner.OnSpeedrun2Completed += OnObjectiveCompleted;
        EnemySpawner.OnSpeedrun3Completed += OnObjectiveCompleted;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted += OnObjectiveCompleted;
        ChallengeCustomObjectives.OnScoringObjectiveCompleted += OnObjectiveCompleted;
        ChallengeCustomObjectives.OnTimeAttackObjectiveFailed += OnObjectiveFailed;
        FinaleManager.OnFinaleSucceededStop += OnFinaleSucceeded;
        FinaleManager.OnFinaleFailedStop += OnFinaleFinished;
        IntroManager.OnIntroCompleted += OnIntroCompleted;
        PaletteManager.OnColorUnlocked += OnColorUpdate;
        PaletteManager.OnColorChanged += OnColorUpdate;
        ChallengeManager.OnChallengeUnlocked += OnChallengeUpdate;
        ChallengeManager.OnChallengeChanged += OnChallengeUpdate;
        PauseManager.OnReturnToMenu += OnReturnToMenu;
        PauseManager.OnUnpause += OnUnpause;
        TutorialManager.OnTutorialCompleted += OnTutorialCompleted;
        StatsManager.OnScoreUpdated += OnScoreUpdated;
        InAppsStore.OnPurchaseSuccess += OnPurchaseSuccess;
    }

    /// <summary>
    /// Called when this instance is disabled.
    /// </summary>
    private void OnDisable()
    {
        PlayerManager.OnCharacterDeath -= OnCharacterDeath;
        MenuManager.OnPlayClicked -= OnPlayClicked;
        EnemySpawner.OnSpeedrun1Completed -= OnObjectiveCompleted;
        EnemySpawner.OnSpeedrun2Completed -= OnObjectiveCompleted;
        EnemySpawner.OnSpeedrun3Completed -= OnObjectiveCompleted;
        EnemySpawner.OnBoss1Completed -= OnObjectiveCompleted;
        EnemySpawner.OnBoss2Completed -= OnObjectiveCompleted;
        EnemySpawner.OnBoss3Completed -= OnObjectiveCompleted;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted -= OnObjectiveCompleted;
        ChallengeCustomObjectives.OnScoringObjectiveCompleted -= OnObjectiveCompleted;
        ChallengeCustomObjectives.OnTimeAttackObjectiveFailed -= OnObjectiveFailed;
        FinaleManager.OnFinaleSucceededStop -= OnFinaleSucceeded;
        FinaleManager.OnFinaleFailedStop -= OnFinaleFinished;
        IntroManager.OnIntroCompleted -= OnIntroCompleted;
        PaletteManager.OnColorUnlocked -= OnColorUpdate;
        PaletteManager.OnColorChanged -= OnColorUpdate;
        ChallengeManager.OnChallengeUnlocked -= OnChallengeUpdate;
        ChallengeManager.OnChallengeChanged -= OnChallengeUpdate;
        PauseManager.OnReturnToMenu -= OnReturnToMenu;
        PauseManager.OnUnpause -= OnUnpause;
        TutorialManager.OnTutorialCompleted -= OnTutorialCompleted;
        StatsManager.OnScoreUpdated -= OnScoreUpdated;
        InAppsStore.OnPurchaseSuccess -= OnPurchaseSuccess;
    }

    private void OnPurchaseSuccess()
    {
        // The unlock is saved before listeners are told, so the purchase is on disk even if a
        // handler fails.
        optionsData.full_game_unlocked = true;

        SaveGame();

        if (OnGameSwitchToFullVersion != null)
            OnGameSwitchToFullVersion();
    }


    public bool IsFullGameVersion()
    {
        // Stored in options, so ResetAll does not take the full version away.
        return optionsData.full_game_unlocked;
    }


    /// <summary>
    /// Called when the character dies.
    /// </summary>
    private void OnCharacterDeath()
    {
        //quick fix to avoid the game to restart twice
        //killing the player once and then killing it again when the clickable area is disabled
        if (!_GameStarted)
            return;

        // Example: with 5 lives, deaths one to four leave 4 down to 1 and restart the same
        // challenge; the fifth leaves 0 and moves to a new challenge through the failure
        // animation. Tutorial starts at int.MaxValue, so in practice it only restarts.
        if (_isSeemlessMode)
        {
            _seemlessModeLivesLeft--;
            // Sent before the branch so the UI shows the new count in both cases.
            if (OnSeemlessLivesUpdated != null)
                OnSeemlessLivesUpdated(_seemlessModeLivesLeft);

            if (_seemlessModeLivesLeft > 0)
            {
                RestartCurrentChallenge();
            }
            else
            {
                StartCoroutine(StartSeemlessMode(true, false));
            }
        }
        else
        {
            // Endless ends the run and posts its score before the end animation.
            if(ChallengeManager.instance.IsInEndlessMode())
            {
                _GameStarted = false;

                ThirdPartyManager.PostEndlessScore(GetScore());

                StartCoroutine(EndGameAnimation());
            }
            else if (ChallengeManager.instance.IsInRelaxationMode())
            {
                // Relaxation mode has no lives count here and just restarts.
                RestartCurrentChallenge();
            }
            else
            {
                CustomLogger.LogError("GAMEMANAGER PATH THAT SHOULDN'T HAPPEN ANYMORE !");
                _GameStarted = false;
                StartCoroutine(EndGameAnimation());
            }
        }
    }

    /// <summary>
    /// Called when the playbutton is clicked.
    /// </summary>
    private void OnPlayClicked()
    {
        _isSeemlessMode = false;
        _isWaitingForTutorialEnd = false;

        // Runs on every click, even while a run is already going.
        ResetScore();

        //start game only if game not already started
        if (!_GameStarted)
        {
            // The saved challenge index is cast straight to the enum.
            eChallenges selectedChallenge = (eChallenges)challengeManager.challengeData.currentChallenge;

            PaletteManager.instance.SetChallengeColorPalette();

            _GameStarted = true;

            // Endless, Finale and Blackout stay outside seemless mode. For the rest,
            // StartCoroutine runs StartSeemlessMode up to its first yield right away, so
            // _isSeemlessMode is true again and the lives are set before StartGameAnimation reads
            // them.
            if (selectedChallenge != eChallenges.Endless && selectedChallenge != eChallenges.Finale && selectedChallenge != eChallenges.Blackout)
            {
                StartCoroutine(StartSeemlessMode(false, false));
            }

            // Same set as IsCampaignChallenge; it seeds the campaign/other alternation in
            // SetNewUncompletedChallenge.
            if (selectedChallenge == eChallenges.Boss1 || selectedChallenge == eChallenges.Boss2 || selectedChallenge == eChallenges.Boss3 ||
                selectedChallenge == eChallenges.Stage1 || selectedChallenge == eChallenges.Stage2 || selectedChallenge == eChallenges.Stage3 ||
                selectedChallenge == eChallenges.Stage4 || selectedChallenge == eChallenges.Stage5 || selectedChallenge == eChallenges.Stage6)
            {
                _isInCampaignChallenge = true;
            }
            else
            {
                _isInCampaignChallenge = false;
            }

            // Waits three seconds, then shows lives and raises OnGameStarted.
            StartCoroutine(StartGameAnimation());
        }
    }

    /// <summary>
    /// Called when an objective is completed.
    /// </summary>
    private void OnObjectiveCompleted()
    {
        if(_GameStarted)
        {
            // Seemless success: plays the completion cinematic and moves to a new challenge
            // without ending the run.
            if (_isSeemlessMode)
            {
                StartCoroutine(StartSeemlessMode(true, true));
            }
            else
            {
                // Outside seemless mode the end animation and the fireworks coroutine run side by
                // side.
                _GameStarted = false;

                //end the game
                StartCoroutine(EndGameAnimation());
                if (_resetGameCoroutine != null)
                    StopCoroutine(_resetGameCoroutine);

                _resetGameCoroutine = StartCoroutine(ChallengeCompleteAnimation());
            }
        }
    }

    private void OnFinaleSucceeded()
    {
        // Stays on the current challenge: no new pick, lives reset, play restarts after the lives
        // animation.
        StartSeemlessModeSpecial();
    }

    private void OnFinaleFinished()
    {
        // Picks the next uncompleted challenge without touching the palette; in the free version
        // with nothing left this opens MenuManager's buy action instead.
        SetNewUncompletedChallenge(false);
        OnReturnToMenu();
    }

    /// <summary>
    /// Called when an objective fails.
    /// </summary>
    private void OnObjectiveFailed()
    {
        if (_GameStarted)
        {
            // In seemless mode a failed time-attack objective does not end anything here.
            if (_isSeemlessMode)
            {
                //do nothing
            }
            else
            {
                _GameStarted = false;

                //end the game
                StartCoroutine(EndGameAnimation());
            }
        }
    }

    private void OnTutorialCompleted(int score)
    {
        // Raised before the failure-path animation; it is cleared only when that animation
        // restarts play on a new challenge.
        _isWaitingForTutorialEnd = true;
        StartCoroutine(StartSeemlessMode(true, false));
    }

    private void OnScoreUpdated(int score)
    {
        if (challengeManager.IsInEndlessMode())
        {
            // The else-if chain sends at most one achievement per update: a score jumping from 90
            // to 250 unlocks 100 first, and 200 on the next update above 200.
            if(checkAchievementScore100 && score > 100)
            {
                ThirdPartyManager.UnlockAchievement(eAchievements.eEndless100);
                checkAchievementScore100 = false;
            }else if(checkAchievementScore200 && score > 200)
            {
                ThirdPartyManager.UnlockAchievement(eAchievements.eEndless200);
                checkAchievementScore200 = false;
            }else if (checkAchievementScore300 && score > 300)
            {
                ThirdPartyManager.UnlockAchievement(eAchievements.eEndless300);
                checkAchievementScore300 = false;
            }
        }
    }

    private void OnIntroCompleted()
    {
        // An intro left for the menu still completes there, with no run to continue.
        if (!_GameStarted)
            return;

        // A finished tutorial sends the player on to a new challenge. Otherwise Tutorial is
        // selected and kept with unlimited lives, and play restarts at once.
        if (challengeManager.IsChallengeCompleted(eChallenges.Tutorial))
        {
            StartCoroutine(StartSeemlessMode(true, false));
        }
        else
        {
            challengeManager.SetChallenge(eChallenges.Tutorial, true);
            StartCoroutine(StartSeemlessMode(false, false));

            if (OnGameRestartSeemless != null)
                OnGameRestartSeemless();
        }
    }

    /// <summary>
    /// Called on return to menu.
    /// </summary>
    private void OnReturnToMenu()
    {
        // Ignored when no run is going.
        if(_GameStarted)
        { 
            // Cancels any pending restart or challenge-change animation so it cannot revive play
            // after leaving.
            if (_resetGameCoroutine != null)
                StopCoroutine(_resetGameCoroutine);

            _isSeemlessMode = false;
            _GameStarted = false;

            // _GameStarted is already false, so a death reported by KillPlayer returns early in
            // OnCharacterDeath.
            PlayerManager.instance.KillPlayer();

            StartCoroutine(EndGameAnimation());
        }
    }

    /// <summary>
    /// Called when the current palette is updated.
    /// </summary>
    /// <param name="palette">New palette.</param>
    private void OnColorUpdate(eColorPalettes palette)
    {
        // Each palette unlock or change is saved at once.
        SaveGame();
    }

    /// <summary>
    /// Called when the current challenge is updated.
    /// </summary>
    /// <param name="challenge">New challenge.</param>
    private void OnChallengeUpdate(eChallenges challenge)
    {
        // Each challenge unlock or change is saved at once.
        SaveGame();
    }

    public bool IsChallengeUnvailableBecauseFreeMode(eChallenges challenge)
    {
        // Example: in the free version challenge index 7 returns true and index 6 returns false;
        // the full version always returns false.
        if (!IsFullGameVersion() && ((int)challenge > AMT_CHALLENGE_FREE_MODE))
        {
            return true;
        }

        return false;
    }

    #region Statistics
    /// <summary>
    /// Gets the StatsData.
    /// </summary>
    public StatsData GetStatsData()
    {
        return statsManager.statsData;
    }

    /// <summary>
    /// Gets the score.
    /// </summary>
    public int GetScore()
    {
        // Reads the points straight from the stats data, not from StatsManager.
        return statsManager.statsData.game_amt_points;
    }

    /// <summary>
    /// Resets the score.
    /// </summary>
    public void ResetScore()
    {
        statsManager.ResetScore();
    }

    public void ResetScoreContinuous()
    {
        // Calls StatsManager.ResetScoreContinuous, a separate reset from ResetScore.
        statsManager.ResetScoreContinuous();
    }
    #endregion Statistics

    #region Palettes
    /// <summary>
    /// Returns the PaletteManager.
    /// </summary>
    public PaletteManager GetPaletteManager()
    {
        return paletteManager;
    }
    #endregion Palettes

    #region Challenges
    /// <summary>
    /// Returns the ChallengeManager.
    /// </summary>
    public ChallengeManager GetChallengeManager()
    {
        return challengeManager;
    }
    #endregion Challenges

    #region Audio
    /// <summary>
    /// Returns the AudioManager.
    /// </summary>
    public AudioManager GetAudioManager()
    {
        return audioManager;
    }
    #endregion Audio

    #region SeemlessMode

    public static float SeemlessPlayerRespawnTime
    {
        get
        {
            // Reads through instance, so it throws if used while no GameManager exists.
            return instance.SEEMLESS_SAME_CHALLENGE_ANIM_TIME;
        }
    }

    /// <summary>
    /// With selectNewChallenge it runs the success or failure animation, waits for it to finish,
    /// then resets the score; otherwise it just sets lives for the current challenge. The work
    /// before the first yield runs inside StartCoroutine.
    /// </summary>
    private IEnumerator StartSeemlessMode(bool selectNewChallenge, bool challengeSuccess)
    {
        _isSeemlessMode = true;

        if (selectNewChallenge)
        {
            if (challengeSuccess)
            {
                if (OnSeemlessSucess != null)
                    OnSeemlessSucess();

                if (_resetGameCoroutine != null)
                    StopCoroutine(_resetGameCoroutine);
                _resetGameCoroutine = StartCoroutine(ChallengeCompleteSeemlessAnimation());
            }
            else
            {
                if (OnSeemlessFailure != null)
                    OnSeemlessFailure();

                if (_resetGameCoroutine != null)
                    StopCoroutine(_resetGameCoroutine);
                _resetGameCoroutine = StartCoroutine(SeemlessNewChallengeAnimation());
            }
            // Yielding a Coroutine waits for it to end, so ResetScore runs only after the
            // animation, restart event included, is over.
            yield return _resetGameCoroutine;

            ResetScore();
        }
        else
        {
            // No new pick: lives are sized for whatever challenge is current.
            ResetAmountLives();

            yield return null;
        }
    }

    private void StartSeemlessModeSpecial()
    {
        // Unlike StartSeemlessMode, this starts the animation without stopping any earlier tracked
        // coroutine.
        _isSeemlessMode = true;

        ResetScore();

        _resetGameCoroutine = StartCoroutine(SeemlessSimpleAnimation());
    }

    private void ResetAmountLives()
    {
        // Refreshes the uncompleted lists first, always with the full-version scan, and updates
        // IsSeemlessModeWithNoOtherChallenges.
        EvaluateOtherChallenges();
        if (!_isSeemlessMode || challengeManager.GetCurrentChallenge() == eChallenges.Tutorial)
        {
            // int.MaxValue serves as "unlimited", since each death takes only one life.
            _seemlessModeLivesLeft = int.MaxValue;
        }
        else
        {
            _seemlessModeLivesLeft = SEEMLESS_LIVES_PER_CHALLENGE;
        }

        if (OnSeemlessLivesUpdated != null)
            OnSeemlessLivesUpdated(_seemlessModeLivesLeft);
    }

    private void EvaluateOtherChallenges()
    {
        UpdateUncompletedChallenges();
        // && binds tighter than ||, so this is (both lists empty) or (current is Tutorial).
        _isSeemlessModeWithNoOtherChallenges = _possibleUncompletedChallenges_Other.Count == 0 && _possibleUncompletedChallenges_Campaign.Count == 0 || challengeManager.GetCurrentChallenge() == eChallenges.Tutorial;
    }

    private void RestartCurrentChallenge()
    {
        if (_resetGameCoroutine != null)
            StopCoroutine(_resetGameCoroutine);
        // Restarts the same challenge after the lives animation, with no new pick.
        _resetGameCoroutine = StartCoroutine(SeemlessSameChallengeAnimation());
    }


    /// <summary>
    /// Sorts every unlocked, uncompleted challenge into the campaign or other list, skipping
    /// Endless, Tutorial, Finale, Blackout and Intro. The current challenge is left out of the
    /// other list only.
    /// </summary>
    private void UpdateUncompletedChallenges()
    {
        _possibleUncompletedChallenges_Other.Clear();
        _possibleUncompletedChallenges_Campaign.Clear();

        for (int _challenge = 0; _challenge < (int)eChallenges.Count; _challenge++)
        {
            eChallenges challenge = (eChallenges)_challenge;

            //is the challenge unlocked and not completed ?
            if (challengeManager.IsChallengeUnlocked(challenge) && !challengeManager.IsChallengeCompleted(challenge))
            {
                //do not take some of them
                if (challenge != eChallenges.Endless && challenge != eChallenges.Tutorial && challenge != eChallenges.Finale && challenge != eChallenges.Blackout && challenge != eChallenges.Intro)
                {
                    if(challenge == eChallenges.Boss1 || challenge == eChallenges.Boss2 || challenge == eChallenges.Boss3 ||
                        challenge == eChallenges.Stage1 || challenge == eChallenges.Stage2 || challenge == eChallenges.Stage3 ||
                        challenge == eChallenges.Stage4 || challenge == eChallenges.Stage5 || challenge == eChallenges.Stage6)
                    {
                        _possibleUncompletedChallenges_Campaign.Add(challenge);
                    }
                    else if (challenge != challengeManager.GetCurrentChallenge())
                    {
                        _possibleUncompletedChallenges_Other.Add(challenge);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same rules as UpdateUncompletedChallenges, limited to indices 0 to AMT_CHALLENGE_FREE_MODE.
    /// </summary>
    private void UpdateUncompletedChallengesFreeVersion()
    {
        _possibleUncompletedChallenges_Other.Clear();
        _possibleUncompletedChallenges_Campaign.Clear();

        List<eChallenges> possibleChallenges = new List<eChallenges>();

        // Inclusive bound: with 6 this adds seven values.
        for (int _challenge = 0; _challenge <= AMT_CHALLENGE_FREE_MODE; _challenge++)
        {
            possibleChallenges.Add((eChallenges)_challenge);
        }

        foreach (eChallenges challenge in possibleChallenges)
        {
            //is the challenge unlocked and not completed ?
            if (challengeManager.IsChallengeUnlocked(challenge) && !challengeManager.IsChallengeCompleted(challenge))
            {
                //do not take some of them
                if (challenge != eChallenges.Endless && challenge != eChallenges.Tutorial && challenge != eChallenges.Finale && challenge != eChallenges.Blackout && challenge != eChallenges.Intro)
                {
                    if (challenge == eChallenges.Boss1 || challenge == eChallenges.Boss2 || challenge == eChallenges.Boss3 ||
                        challenge == eChallenges.Stage1 || challenge == eChallenges.Stage2 || challenge == eChallenges.Stage3 ||
                        challenge == eChallenges.Stage4 || challenge == eChallenges.Stage5 || challenge == eChallenges.Stage6)
                    {
                        _possibleUncompletedChallenges_Campaign.Add(challenge);
                    }
                    else if (challenge != challengeManager.GetCurrentChallenge())
                    {
                        _possibleUncompletedChallenges_Other.Add(challenge);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True for Boss1-3 and Stage1-6, the same set the list-building methods treat as campaign.
    /// </summary>
    private bool IsCampaignChallenge(eChallenges challenge)
    {
        if (challenge == eChallenges.Boss1 || challenge == eChallenges.Boss2 || challenge == eChallenges.Boss3 ||
            challenge == eChallenges.Stage1 || challenge == eChallenges.Stage2 || challenge == eChallenges.Stage3 ||
            challenge == eChallenges.Stage4 || challenge == eChallenges.Stage5 || challenge == eChallenges.Stage6)
        {
            return true;
        }
        return false;
    }

    private eChallenges GetRandomChallenge()
    {
        // The integer Random.Range excludes its upper bound, so this gives 0 to Count - 1.
        return (eChallenges)Random.Range(0, (int)eChallenges.Count);
    }

    /// <summary>
    /// Chooses and applies the next challenge and returns false only when the free version has
    /// nothing left, which callers answer with OnGameBuyScreenDisplayed instead of a restart. The
    /// full version rebuilds the lists from every challenge, the free version only from the free
    /// range.
    /// </summary>
    private bool SetNewUncompletedChallenge(bool setPalette)
    {
        if (instance.IsFullGameVersion())
        {
            UpdateUncompletedChallenges();
        }
        else
        {
            UpdateUncompletedChallengesFreeVersion();
        }


        // Alternation: after a campaign challenge an "other" one is chosen when any exists;
        // otherwise campaign wins. Example: last played Stage2, other {Fog}, campaign {Stage3}
        // picks Fog, and the next call picks Stage3.
        if ((!_isInCampaignChallenge || _possibleUncompletedChallenges_Other.Count == 0) && _possibleUncompletedChallenges_Campaign.Count > 0)
        {
            challengeManager.SetChallenge(_possibleUncompletedChallenges_Campaign[Random.Range(0, _possibleUncompletedChallenges_Campaign.Count)], setPalette);
            _isInCampaignChallenge = true;
        }
        else
        {
            if (_possibleUncompletedChallenges_Other.Count > 0)
            {
                challengeManager.SetChallenge(_possibleUncompletedChallenges_Other[Random.Range(0, _possibleUncompletedChallenges_Other.Count)], setPalette);
                _isInCampaignChallenge = false;
            }
            else
            {
                if (IsFullGameVersion())
                {
                    //trigger finale !
                    if (!challengeManager.IsChallengeUnlocked(eChallenges.Finale) && !challengeManager.IsChallengeCompleted(eChallenges.Finale))
                    {
                        challengeManager.SetChallenge(eChallenges.Finale, setPalette);
                    }
                    else
                    {
                        // Draws again until the pick is not Endless, Tutorial, Finale, Blackout or
                        // a campaign challenge.
                        eChallenges newChallenge = GetRandomChallenge();
                        do
                        {
                            newChallenge = GetRandomChallenge();
                        }
                        while (newChallenge == eChallenges.Endless ||
                            newChallenge == eChallenges.Tutorial |
                            newChallenge == eChallenges.Finale |
                            newChallenge == eChallenges.Blackout || IsCampaignChallenge(newChallenge));

                        challengeManager.SetChallenge(newChallenge, setPalette);
                    }
                }
                else
                {
                    //buy the game if trying to move to finale
                    MenuManager.instance.Button_Buy();
                    // The false return stops the calling animation before lives reset and restart.
                    return false;
                }
            }
        }


        // Raised only after a challenge was actually set.
        if (OnChallengeChangedSeemless != null)
            OnChallengeChangedSeemless();

        return true;
    }
    #endregion SeemlessMode

    /// <summary>
    /// Restart after a death with lives left: waits one frame, reports the ended attempt, animates
    /// lives for SEEMLESS_SAME_CHALLENGE_ANIM_TIME (2 s), then restarts.
    /// </summary>
    private IEnumerator SeemlessSameChallengeAnimation()
    {
        yield return null;

        if (OnGameEndedSeemless != null)
            OnGameEndedSeemless(false);

        if (OnSeemlessLivesUpdatedAnim != null)
            OnSeemlessLivesUpdatedAnim(_seemlessModeLivesLeft, SEEMLESS_SAME_CHALLENGE_ANIM_TIME, 0f);

        yield return new WaitForSeconds(SEEMLESS_SAME_CHALLENGE_ANIM_TIME);

        if (OnGameRestartSeemless != null)
            OnGameRestartSeemless();
    }

    /// <summary>
    /// Failure path timing: 3 s, pick challenge, 1 s, reset lives and animate them for 2 s, restart
    /// — 6 s in all when a challenge was found.
    /// </summary>
    private IEnumerator SeemlessNewChallengeAnimation()
    {
        float DelayBeforeLivesUIAnim = 1f;

        if (OnGameEndedSeemless != null)
            OnGameEndedSeemless(false);

        yield return new WaitForSeconds(SEEMLESS_NEW_CHALLENGE_ANIM_TIME - DelayBeforeLivesUIAnim);


        if (SetNewUncompletedChallenge(true))
        {
            yield return new WaitForSeconds(DelayBeforeLivesUIAnim);
            ResetAmountLives();

            if (OnSeemlessLivesUpdatedAnim != null)
                OnSeemlessLivesUpdatedAnim(_seemlessModeLivesLeft, SEEMLESS_SAME_CHALLENGE_ANIM_TIME, 0f);

            yield return new WaitForSeconds(SEEMLESS_SAME_CHALLENGE_ANIM_TIME);

            _isWaitingForTutorialEnd = false;

            if (OnGameRestartSeemless != null)
                OnGameRestartSeemless();
        }
        else
        {
            if (OnGameBuyScreenDisplayed != null)
                OnGameBuyScreenDisplayed();
        }
    }

    /// <summary>
    /// Used after a finale success: reports the end, resets lives for the current challenge,
    /// animates them for 2 s and restarts.
    /// </summary>
    private IEnumerator SeemlessSimpleAnimation()
    {
        if (OnGameEndedSeemless != null)
            OnGameEndedSeemless(false);

        ResetAmountLives();

        if (OnSeemlessLivesUpdatedAnim != null)
            OnSeemlessLivesUpdatedAnim(_seemlessModeLivesLeft, SEEMLESS_SAME_CHALLENGE_ANIM_TIME, 0f);

        yield return new WaitForSeconds(SEEMLESS_SAME_CHALLENGE_ANIM_TIME);

        if (OnGameRestartSeemless != null)
            OnGameRestartSeemless();
    }

    /// <summary>
    /// Success path timing: cinematic 14 s, pick challenge, then the lives animation starts with a
    /// 2 s delay; the wait of 2 + 2 = 4 s covers it, so play restarts about 18 s after completion.
    /// </summary>
    private IEnumerator ChallengeCompleteSeemlessAnimation()
    {
        if (OnChallengeUnlockedCinematicSeemlessStart != null)
            OnChallengeUnlockedCinematicSeemlessStart();

        if (OnGameEndedSeemless != null)
            OnGameEndedSeemless(true);

        //show that you completed du to this death
        if (OnShowChallengeCompletedUI != null)
            OnShowChallengeCompletedUI();

        //play cinematic animation
        CompleteChallengeDirector.Play();

        yield return new WaitForSeconds(SEEMLESS_CHALLENGE_COMPLETED_ANIM_TIME);

        if (SetNewUncompletedChallenge(true))
        {
            ResetAmountLives();

            if (OnSeemlessLivesUpdatedAnim != null)
                OnSeemlessLivesUpdatedAnim(_seemlessModeLivesLeft, SEEMLESS_SAME_CHALLENGE_ANIM_TIME, 2f);

            // Waits the lives animation time plus the same 2 s delay passed to
            // OnSeemlessLivesUpdatedAnim.
            yield return new WaitForSeconds(SEEMLESS_SAME_CHALLENGE_ANIM_TIME + 2f);

            if (OnHideChallengeCompletedUI != null)
                OnHideChallengeCompletedUI();

            if (OnGameRestartSeemless != null)
                OnGameRestartSeemless();

            if (OnChallengeUnlockedCinematicSeemlessStop != null)
                OnChallengeUnlockedCinematicSeemlessStop();
        }
        else
        {
            if (OnGameBuyScreenDisplayed != null)
                OnGameBuyScreenDisplayed();
        }
    }

    /// <summary>
    /// Non-seemless completion: launches fireworks one by one, kills the player and hides the
    /// completion UI a frame later. The fireworks are left active here.
    /// </summary>
    private IEnumerator ChallengeCompleteAnimation()
    {
        //show that you completed du to this death
        if (OnShowChallengeCompletedUI != null)
            OnShowChallengeCompletedUI();

        // spawn amount fireworks
        int amtFireworks = Random.Range(5, MAX_FIREWORKS_AMT);
        // Random.Range(5, 8) gives 5 to 7 and the loop is inclusive, so 6 to 8 fireworks fire with
        // indices at most 7, inside the pool of 8. Each waits 0.15 to 0.65 s and is placed within
        // x ±6, y ±3.
        for (int i = 0; i <= amtFireworks; i++)
        {
            yield return new WaitForSeconds(Random.Range(0.15f, .65f));
            Vector3 randomPos = new Vector3(Random.Range(-6f, 6f), Random.Range(-3f, 3f), 0);
            Fireworks_Objects[i].transform.position = randomPos;
            Fireworks_Objects[i].SetActive(true);
        }

        // _GameStarted is already false here, so this death does not start a restart.
        PlayerManager.instance.KillPlayer();

        yield return null;

        //hide it
        if (OnHideChallengeCompletedUI != null)
            OnHideChallengeCompletedUI();
    }

    /// <summary>
    /// Called to start the game with proper UI.
    /// </summary>
    private IEnumerator StartGameAnimation()
    {
        yield return YieldHelper.ThreeSeconds;

        if (OnSeemlessLivesUpdatedAnim != null)
            OnSeemlessLivesUpdatedAnim(_seemlessModeLivesLeft, SEEMLESS_SAME_CHALLENGE_ANIM_TIME, 0f);

        if (OnGameStarted != null)
        {
            // In seemless mode the player spawn waits for the lives animation; otherwise it is
            // immediate.
            float delayBeforePlayerSpawn = IsSeemlessMode ? SEEMLESS_SAME_CHALLENGE_ANIM_TIME : 0f;
            OnGameStarted(delayBeforePlayerSpawn);
        }
    }

    /// <summary>
    /// Called to end the game with proper UI.
    /// </summary>
    private IEnumerator EndGameAnimation()
    {
        // Pre-end listeners get one second before OnGameEnded.
        if (OnGamePreEnded != null)
            OnGamePreEnded();

        yield return YieldHelper.OneSeconds;

        if (OnGameEnded != null)
            OnGameEnded();
    }


    /// <summary>
    /// Toggles the game ads.
    /// </summary>
    public void ToggleOptionsAds()
    {
        // Flips, broadcasts, then saves; each option setter below follows this order.
        optionsData.ads_activated = !optionsData.ads_activated;
        SendOptionsAdsEvent();
        SaveGame();
    }

    /// <summary>
    /// Sends the game ads event.
    /// </summary>
    private void SendOptionsAdsEvent()
    {
        if (OnOptionsAds != null)
            OnOptionsAds(optionsData.ads_activated);
    }

    /// <summary>
    /// Toggles the game low perf.
    /// </summary>
    public void ToggleOptionsHighPerf()
    {
        // The flag stored and sent as the high-perf option is low_quality.
        optionsData.low_quality = !optionsData.low_quality;
        SetTargetFramerate();
        SendOptionsHighPerfEvent();
        SaveGame();
    }

    /// <summary>
    /// Sends the game high perf event.
    /// </summary>
    private void SendOptionsHighPerfEvent()
    {
        if (OnOptionsHighPerf != null)
            OnOptionsHighPerf(optionsData.low_quality);
    }


    /// <summary>
    /// Toggles the game sounds.
    /// </summary>
    public void ToggleOptionsSounds()
    {
        optionsData.sounds_muted = !optionsData.sounds_muted;
        // false keeps the toggled mute flag instead of recomputing it from the volume.
        SendOptionsSoundsEvent(false);
        SaveGame();
    }

    /// <summary>
    /// Toggles the game music.
    /// </summary>
    public void ToggleOptionsMusic()
    {
        optionsData.music_muted = !optionsData.music_muted;
        SendOptionsMusicEvent(false);
        SaveGame();
    }


    /// <summary>
    /// Sets the game sounds volume.
    /// </summary>
    public void SetOptionsSoundsVolume(float volume)
    {
        // Out-of-range input is clamped, e.g. 1.4 becomes 1 and -0.2 becomes 0.
        optionsData.sounds_volume = Mathf.Clamp(volume, 0, 1);
        // true derives the mute flag from the volume, so setting 0 mutes and any positive volume
        // unmutes.
        SendOptionsSoundsEvent(true);
        SaveGame();
    }

    /// <summary>
    /// Sets the game music volume.
    /// </summary>
    public void SetOptionsMusicVolume(float volume)
    {
        optionsData.music_volume = Mathf.Clamp(volume, 0, 1);
        SendOptionsMusicEvent(true);
        SaveGame();
    }

    /// <summary>
    /// Sends the game sounds event.
    /// </summary>
    private void SendOptionsSoundsEvent(bool updateMuted = true)
    {
        // With updateMuted, a volume of 0 or less sets muted and anything above clears it; e.g.
        // 0.3 leaves sounds unmuted.
        if (updateMuted)
            optionsData.sounds_muted = optionsData.sounds_volume <= 0;

        if (OnOptionsSoundsSFX != null)
            OnOptionsSoundsSFX(optionsData.sounds_muted, optionsData.sounds_volume);
    }

    /// <summary>
    /// Sends the game music event.
    /// </summary>
    private void SendOptionsMusicEvent(bool updateMuted = true)
    {
        if (updateMuted)
            optionsData.music_muted = optionsData.music_volume <= 0;

        if (OnOptionsSoundsMusic != null)
            OnOptionsSoundsMusic(optionsData.music_muted, optionsData.music_volume);
    }


    /// <summary>
    /// Toggles the game movement.
    /// </summary>
    public void ToggleOptionsMovement()
    {
        optionsData.auto_move = !optionsData.auto_move;
        SendOptionsMovementEvent();
        SaveGame();
    }


    /// <summary>
    /// Sends the game movement event.
    /// </summary>
    private void SendOptionsMovementEvent()
    {
        if (OnOptionsMovement != null)
            OnOptionsMovement(optionsData.auto_move);
    }


    /// <summary>
    /// Changes the game language.
    /// </summary>
    /// <param name="language">New language.</param>
    public void ChangeLanguage(eLanguages language)
    {
        // Stored as the enum's integer value, which is also what OnOptionsLanguage carries.
        optionsData.language = (int)language;
        SendOptionsLanguageEvent();
        SaveGame();
    }


    /// <summary>
    /// Sends the game language event.
    /// </summary>
    private void SendOptionsLanguageEvent()
    {
        if (OnOptionsLanguage != null)
            OnOptionsLanguage(optionsData.language);
    }



    /// <summary>
    /// Sends achievements again for each challenge that the loaded save marks completed.
    /// </summary>
    private void CheckMissedUnlocks()
    {
        if (challengeManager.challengeData.CompletedBlackout)
            ThirdPartyManager.UnlockAchievement(eAchievements.eBlackout);

        if (challengeManager.challengeData.CompletedFog)
            ThirdPartyManager.UnlockAchievement(eAchievements.eFog);

        if (challengeManager.challengeData.CompletedGlitch)
            ThirdPartyManager.UnlockAchievement(eAchievements.eGlitch);

        if (challengeManager.challengeData.CompletedInverse)
            ThirdPartyManager.UnlockAchievement(eAchievements.eInverse);

        if (challengeManager.challengeData.CompletedMinefield)
            ThirdPartyManager.UnlockAchievement(eAchievements.eMinefield);

        if (challengeManager.challengeData.CompletedMirror)
            ThirdPartyManager.UnlockAchievement(eAchievements.eMirror);

        if (challengeManager.challengeData.CompletedPredator)
            ThirdPartyManager.UnlockAchievement(eAchievements.ePredator);

        if (challengeManager.challengeData.CompletedRainbow)
            ThirdPartyManager.UnlockAchievement(eAchievements.eRainbow);

        if (challengeManager.challengeData.CompletedRings)
            ThirdPartyManager.UnlockAchievement(eAchievements.eRings);

        if (challengeManager.challengeData.CompletedSpeedrun1)
            ThirdPartyManager.UnlockAchievement(eAchievements.eSpeedrun1);

        if (challengeManager.challengeData.CompletedSpeedrun2)
            ThirdPartyManager.UnlockAchievement(eAchievements.eSpeedrun2);

        if (challengeManager.challengeData.CompletedSpeedrun3)
            ThirdPartyManager.UnlockAchievement(eAchievements.eSpeedrun3);

        if (challengeManager.challengeData.CompletedStage1)
        {
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage1);
            // Stage1 completion also unlocks the Christmas challenge each time this runs.
            challengeManager.UnlockChristmas();
        }

        if (challengeManager.challengeData.CompletedStage2)
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage2);

        if (challengeManager.challengeData.CompletedStage3)
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage3);

        if (challengeManager.challengeData.CompletedStage4)
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage4);

        if (challengeManager.challengeData.CompletedStage5)
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage5);

        if (challengeManager.challengeData.CompletedStage6)
            ThirdPartyManager.UnlockAchievement(eAchievements.eStage6);

        if (challengeManager.challengeData.CompletedFinale)
            ThirdPartyManager.UnlockAchievement(eAchievements.eFinale);

        if (challengeManager.challengeData.CompletedSuperHot)
            ThirdPartyManager.UnlockAchievement(eAchievements.eSuperhot);

        if (challengeManager.challengeData.CompletedSwipes)
            ThirdPartyManager.UnlockAchievement(eAchievements.eSwipes);

        if (challengeManager.challengeData.CompletedThreatShift)
            ThirdPartyManager.UnlockAchievement(eAchievements.eThreatShift);

        if (challengeManager.challengeData.CompletedTutorial)
            ThirdPartyManager.UnlockAchievement(eAchievements.eTutorial);

        if (challengeManager.challengeData.CompletedHoops)
            ThirdPartyManager.UnlockAchievement(eAchievements.eHoops);

        if (challengeManager.challengeData.CompletedFlickers)
            ThirdPartyManager.UnlockAchievement(eAchievements.eFlickers);

        if (challengeManager.challengeData.CompletedLeaking)
            ThirdPartyManager.UnlockAchievement(eAchievements.eLeaking);

        if (challengeManager.challengeData.CompletedDuet)
            ThirdPartyManager.UnlockAchievement(eAchievements.eDuet);
    }
    #endregion UnityMethods
}
