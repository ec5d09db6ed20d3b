/*
 * Plays the game's sound effects and sets music mixer levels when the player, enemies, bosses,
 * menus, cinematics and game flow raise static events. Handlers are subscribed in OnEnable and
 * removed in OnDisable. Start must run before any handler plays a sound, because it builds the
 * AudioSource pool on this GameObject, the cached cooldown waits and the pitch range. Handlers
 * choose clips and a mixer group, then call PlaySoundEffectWithPosition or the array
 * PlaySoundEffect; both pick a clip and start the PlaySoundEffect coroutine. That coroutine checks
 * per-clip and per-category cooldowns, borrows a pooled source, plays the clip and returns the
 * source to the pool when the clip ends.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Lean.Touch;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Category of a sound, which sets its audio priority and which cooldown flag, if any, can
    /// block it. Only normal, player and ring have a flag. PlaySoundEffect turns none into player
    /// or normal before any check runs.
    /// </summary>
    private enum eSoundType
    {
        none,
        normal,
        player,
        combo,
        menu,
        playerInteractionFeedback,
        ring
    };

    /// <summary>
    /// Unity priorities run from 0, the most important, to 256. When voices run short, rings at 126
    /// win over player sounds at 127, which win over everything at 128.
    /// </summary>
    private int DEFAULT_AUDIO_PRIORITY = 128;
    private int PLAYER_AUDIO_PRIORITY = 127;
    private int RINGS_AUDIO_PRIORITY = 126;

    /// <summary>
    /// The code sets levels through exposed parameters on these groups' mixers, such as
    /// MasterVolume, MasterCutoffFreq, MasterMusicVolume and SFXVolume. Each sound is routed to one
    /// of these groups.
    /// </summary>
    public AudioMixerGroup MasterMixer;
    public AudioMixerGroup MusicMasterMixer;
    public AudioMixerGroup GameplayMusicMasterMixer;
    
    public AudioMixerGroup MusicDefaultMixer;
    public AudioMixerGroup MusicLayerTrackMixer;
    public AudioMixerGroup MusicCresdendoMixer;
    
    public AudioMixerGroup MenuMixer;
    public AudioMixerGroup SFXMixer;
    public AudioMixerGroup InGameMixer;
    public AudioMixerGroup PlayerInteractionMixer;
    public AudioMixerGroup OtherMixer;
    public AudioMixerGroup ComboMixer;
    public AudioMixerGroup PlayerInteractionFeedbackMixer;

    /// <summary>
    /// Number of AudioSource components created in Start. When every source is busy, the pool grows
    /// by one source at a time past this count.
    /// </summary>
    public int AmtAudioSources = 64;

    /// <summary>
    /// Built once in Start from the per-category cooldown settings and reused by
    /// HandleSoundsCooldown, so no new wait object is made for each sound.
    /// </summary>
    private WaitForSeconds _sameSoundWaitCoroutine_Default;
    private WaitForSeconds _sameSoundWaitCoroutine_Player;
    private WaitForSeconds _sameSoundWaitCoroutine_Ring;

    /// <summary>
    /// Data assets that supply the clips and tuning values. audioSettingsData holds the cooldown
    /// lengths, pitch range and cutoff frequencies read in Start and by the pause handlers.
    /// </summary>
    [Header("Audio Clips")] 
    public AudioSettingsData audioSettingsData;
    public PlayerSFXData playerSFXData;
    public EnemiesSFXData enemiesSFXData;
    public TapEnemySFXData tapEnemySFXData;
    public WormBossSFXData wormBossSFXData;
    public MiddleBossSFXData middleBossSFXData;
    public OrbBossSFXData orbBossSFXData;
    public ComboData comboData;
    public MenuSFXData MenuSFXData;
    public CustomChallengesSFXData customChallengesSFXData;
    public CinematicsData cinematicsSFXData;

    private MusicManager musicManager;

    /// <summary>
    /// AudioSource pool. A source is taken from the front of inactiveAudioSources and kept in one
    /// of the two active lists while its clip plays, then appended back to the inactive list. The
    /// mute-on-death list holds only sources started with muteOnDeath.
    /// </summary>
    private List<AudioSource> inactiveAudioSources;
    private List<AudioSource> activeAudioSources;
    private List<AudioSource> activeAudioSourcesToMuteOnDeath;

    /// <summary>
    /// Pitch range for positional sounds, set in Start to defaultPitch plus or minus
    /// max_pitch_change.
    /// </summary>
    private float defaultPitch;
    private float highPitch;
    private float lowPitch;
    /// <summary>
    /// Music sources taken from MusicManager; their pitch is tweened while the player moves.
    /// </summary>
    private AudioSource[] musicAudioSource;
    /// <summary>
    /// Index last picked by the array PlaySoundEffect. Every clip array shares this one field, so a
    /// pick from one array can push the next array's pick away from that same index.
    /// </summary>
    private int lastRandomIndex = -1;

    /// <summary>
    /// Category cooldown flags, written only by SetCooldown. While a flag is true, PlaySoundEffect
    /// rejects new sounds of that category unless they are marked noCooldown.
    /// </summary>
    private bool inCooldown = false;
    private bool inCooldownPlayer = false;
    private bool inCooldownRing = false;

    /// <summary>
    /// Combo step and the Time.time of the last kill counted by OnCombo, which uses them to
    /// continue or restart the chain.
    /// </summary>
    private int _currentCombo = 0;
    private float _lastComboTime = 0;

    /// <summary>
    /// Per-clip cooldown tracker. Update ticks it every frame, and PlaySoundEffect asks it whether
    /// a clip may play.
    /// </summary>
    private AudioCooldownManager _audioCooldownManager;

    /// <summary>
    /// Step count that raises the pitch of each successive orb in the intro and finale cinematics.
    /// It is reset when each cinematic starts and ends.
    /// </summary>
    private int _cinematicOrbIndex;
    #region Built-in methods

    /// <summary>
    /// Order matters here. The music sources, lists and pitch range must exist before any handler
    /// plays a sound, and the master volume is forced down before the fade-in starts. The pool is
    /// filled last with AmtAudioSources sources added to this GameObject.
    /// </summary>
    void Start()
    {
        _sameSoundWaitCoroutine_Default = new WaitForSeconds(audioSettingsData.same_sound_cooldown_default);
        _sameSoundWaitCoroutine_Player = new WaitForSeconds(audioSettingsData.same_sound_cooldown_player);
        _sameSoundWaitCoroutine_Ring = new WaitForSeconds(audioSettingsData.same_sound_cooldown_ring);
        
        // MusicManager must be on this same GameObject; its sources are cached for the pitch
        // tweens during player moves.
        musicManager = GetComponent<MusicManager>();
        musicAudioSource = musicManager.GetAudioSources();

        inactiveAudioSources = new List<AudioSource>(64);
        activeAudioSources = new List<AudioSource>(64);
        activeAudioSourcesToMuteOnDeath = new List<AudioSource>(16);

        defaultPitch = audioSettingsData.default_pitch;
        // With default_pitch 1 and max_pitch_change 0.2, positional pitch ranges from 0.8 to 1.2.
        highPitch = defaultPitch + audioSettingsData.max_pitch_change;
        lowPitch = defaultPitch - audioSettingsData.max_pitch_change;
        
        // Starts the mix at the same cutoff value that OnUnpause restores.
        MasterMixer.audioMixer.SetFloat("MasterCutoffFreq", audioSettingsData.default_frequency_cutoff);
        StartCoroutine(IncreaseMainVolume());
        
        for (int i = 0; i < AmtAudioSources; i++)
        {
            CreateNewAudioSource();
        }

        _audioCooldownManager = new AudioCooldownManager();
    }

    /// <summary>
    /// Fades in the master mix at startup. The volume is held at -80 dB through the first wait,
    /// then jumps to -40 dB and rises linearly toward 0 dB. duration grows by half the frame time,
    /// so the ramp takes about two seconds and reaches -20 dB after about one second.
    /// </summary>
    private IEnumerator IncreaseMainVolume()
    {
        MasterMixer.audioMixer.SetFloat("MasterVolume", -80f);
        yield return YieldHelper.OneSeconds; // wait a bit
        float duration = 0f;
        while(duration < 1f)
        {
            MasterMixer.audioMixer.SetFloat("MasterVolume", Mathf.Lerp(-40f, 0f, duration));
            yield return null;
            duration += Time.deltaTime / 2;
        }
    }

    private void Update()
    {
        // Ticks the per-clip cooldowns that PlaySoundEffect checks through AddClipCooldown.
        _audioCooldownManager.UpdateCooldowns();
    }

    /// <summary>
    /// These are static events and hold a reference to this instance, so each handler added here
    /// needs a matching removal in OnDisable.
    /// </summary>
    private void OnEnable()
    {
        PlayerManager.RegisterTapCallbacks(OnFingerTap);
        PlayerManager.OnCharacterMovedLeftStart += OnSFXPlayerMoveStartLeft;
        PlayerManager.OnCharacterMovedRightStart += OnSFXPlayerMoveStartRight;
        PlayerManager.OnCharacterMovedLeftPreEnd += OnSFXPlayerMovePreEnd;
        PlayerManager.OnCharacterMovedRightPreEnd += OnSFXPlayerMovePreEnd;
        PlayerManager.OnCharacterDeath += OnSFXPlayerDeath;
        PlayerManager.OnCharacterDeathTutorial += OnSFXPlayerDeath;
        PlayerManager.OnCharacterMovedFailed += OnSFXCharacterMovedFailed;
        PlayerManager.OnCharacterSpawned += OnCharacterSpawned;
        UILivesCounter.OnPlayerRespawnSequenceAnimation += OnPlayerRespawnSequenceAnimation;
        GameManager.OnOptionsSoundsMusic += OnOptionsSounds;
        GameManager.OnOptionsSoundsSFX += OnOptionsSoundsSFX;
        GameManager.OnGameEnded += OnGameEnded;
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
		
        Enemy_SingleClick.OnSingleClickEnemySpawned += OnSFXSingleClickEnemySpawn;
        Enemy_SingleClick.OnSingleClickEnemyDead += OnSFXSingleClickEnemyDie;
        Enemy_Ring.OnRingEnemyPreSpawnedLeft += OnSFXRingEnemyPreSpawnLeft;
        Enemy_Ring.OnRingEnemyPreSpawnedRight += OnSFXRingEnemyPreSpawnRight;
        Enemy_Ring.OnRingEnemyDieLeft += OnSFXRingEnemyDieLeft;
        Enemy_Ring.OnRingEnemyDieRight += OnSFXRingEnemyDieRight;
        Enemy_MultiClick.OnMultiClickEnemySpawned += OnSFXMultiClickEnemySpawn;
        Enemy_MultiClick.OnMultiClickEnemyHit += OnSFXMultiClickEnemyHit;
        Enemy_MultiClick.OnMultiClickEnemyDead += OnSFXMultiClickEnemyDie;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemySpawned += OnSFXPushbackMultiClickEnemySpawn;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyHit += OnSFXPushbackMultiClickEnemyHit;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead += OnSFXPushbackMultiClickEnemyDie;
        Enemy_PushbackMultiClick.OnPushbackMulticlickEnemyInvulnerable += OnSFXPushbackMultiClickEnemyInvulnerable;
        Enemy_Swipe.OnSwipeEnemySpawned += OnSFXSwipeEnemySpawned;
        Enemy_Swipe.OnSwipeEnemyDead += OnSFXSwipeEnemyDead;
        Enemy_BounceBall.OnBounceBallEnemySpawned += OnSFXBounceBallEnemySpawned;
        Enemy_BounceBall.OnBounceBallEnemyBounced += OnSFXBounceBallEnemyBounced;
        Enemy_BounceBall.OnBounceBallEnemyHit += OnSFXBounceBallEnemyHit;
        Enemy_SwapClick.OnSwapClickEnemySpawned += OnSFXSwapClickEnemySpawned;
        Enemy_SwapClick.OnSwapClickEnemyHit += OnSFXSwapClickEnemyHit;
        Enemy_SwapClick.OnSwapClickEnemyDead += OnSFXSwapClickEnemyDead;
		
        EnemySpawner.OnSpeedrun1Completed += OnSFXObjectiveComplete;
        EnemySpawner.OnSpeedrun2Completed += OnSFXObjectiveComplete;
        EnemySpawner.OnSpeedrun3Completed += OnSFXObjectiveComplete;

        Boss_Worm.OnBossWormSpawned += OnSFXBossWormSpawned;
        Boss_Worm.OnBossWormHit += OnSFXBossWormHit;
        Boss_Worm.OnBossWormInvulnerable += OnSFXBossWormInvulnerable;
        Boss_Worm.OnBossWormPartDestroyed += OnSFXBossWormDead;
		
        Boss_Middle.OnBossMiddleSpawned += OnSFXBossMiddleSpawn;
        Boss_Middle.OnBossMiddleHit += OnSFXBossMiddleHit;
        Boss_Middle.OnBossMiddleInvulnerable += OnSFXBossMiddleInvulnerable;
        Boss_Middle.OnBossMiddleDead += OnSFXBossMiddleDead;
        Boss_Middle.OnBossMiddleMove += OnSFXBossMiddleMove;
        Boss_Middle.OnBossMiddleFakeMove += OnSFXBossMiddleFakeMove;
        Boss_Middle.OnBossMiddleMoveAround += OnSFXBossMiddleMoveAround;
		
        Boss_Orb.OnBossOrbSpawned += OnSFXBossOrbSpawned;
        Boss_Orb.OnBossOrbHit += OnSFXBossOrbHit;
        Boss_Orb.OnBossOrbHitShield += OnSFXBossOrbHitShield;
        Boss_Orb.OnSFXBossOrbBreakShield += OnSFXBossOrbBreakShield;
        Boss_Orb.OnBossOrbDead += OnSFXBossOrbDead;
        Boss_Orb.OnBossOrbSwitchSide += OnSFXBossOrbMove;
		
        PauseManager.OnPause += OnPause;
        PauseManager.OnUnpause += OnUnpause;

        ChallengeCustomObjectives.OnScoringObjectiveCompleted += OnSFXObjectiveComplete;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted += OnSFXObjectiveComplete;
        ChallengeCustomObjectives.OnObjectiveProgressChange += OnObjectiveProgressChange;
        ChallengeCustomObjectives.OnObjectiveProgressFinished += OnObjectiveProgressFinished;
		
        MenuManager.OnPlayClicked += OnPlayClicked;
        
        ChallengeEntryEmphasis.OnChallengeSelected += OnChallengeSelected;
        ChallengeEntryEmphasis.OnChallengeHovered += OnChallengeHovered;
        ColorEntryEmphasis.OnColorSelected += OnColorSelected;
        ColorEntryEmphasis.OnColorHovered += OnColorHovered;
        MenuManager.OnSubMenuOpen += OnSubMenuOpen;
        MenuManager.OnSubMenuClose += OnSubMenuClose;

        IntroManager.OnIntroStarted += OnIntroStarted;
        IntroManager.OnIntroCompleted += OnIntroCompleted;
        FinaleFailObject.OnIntroOrbReleased += OnIntroOrbReleased;

        FinaleManager.OnFinaleFailedStart += OnFinaleFailed;
        FinaleManager.OnFinaleSucceededStart += OnFinaleSucceeded;
        FinaleManager.OnFinaleFailCompletedChallengeSpawn += OnFinaleFailCompletedChallengeSpawn;
        FinaleManager.OnFinaleFailNotCompletedChallengeSpawn += OnFinaleFailNotCompletedChallengeSpawn;
        FinaleManager.OnFinaleOrbCrashIntoMiddle += OnFinaleOrbCrashIntoMiddle;
        FinaleManager.OnFinaleCompleted += OnFinaleCompleted;
        GameManager.OnChallengeChangedSeemless += OnChallengeChangedSeemless;
        GameManager.OnChallengeUnlockedCinematicSeemlessStart += OnChallengeUnlockedCinematicSeemlessStart;
    }

    /// <summary>
    /// Removes OnFingerTap from LeanTouch's tap and finger-down events, then removes each other
    /// handler that OnEnable added.
    /// </summary>
    private void OnDisable()
    {
        LeanTouch.OnFingerTap -= OnFingerTap;
        LeanTouch.OnFingerDown -= OnFingerTap;
        
        GameManager.OnOptionsSoundsMusic -= OnOptionsSounds;
        GameManager.OnOptionsSoundsSFX -= OnOptionsSoundsSFX;

        PlayerManager.OnCharacterMovedLeftStart -= OnSFXPlayerMoveStartLeft;
        PlayerManager.OnCharacterMovedRightStart -= OnSFXPlayerMoveStartRight;
        PlayerManager.OnCharacterMovedLeftPreEnd -= OnSFXPlayerMovePreEnd;
        PlayerManager.OnCharacterMovedRightPreEnd -= OnSFXPlayerMovePreEnd;
        PlayerManager.OnCharacterDeath -= OnSFXPlayerDeath;
        PlayerManager.OnCharacterDeathTutorial -= OnSFXPlayerDeath;
        PlayerManager.OnCharacterMovedFailed -= OnSFXCharacterMovedFailed;
        PlayerManager.OnCharacterSpawned -= OnCharacterSpawned;
        UILivesCounter.OnPlayerRespawnSequenceAnimation -= OnPlayerRespawnSequenceAnimation;

        Enemy_SingleClick.OnSingleClickEnemySpawned -= OnSFXSingleClickEnemySpawn;
        Enemy_SingleClick.OnSingleClickEnemyDead -= OnSFXSingleClickEnemyDie;
        Enemy_Ring.OnRingEnemyPreSpawnedLeft -= OnSFXRingEnemyPreSpawnLeft;
        Enemy_Ring.OnRingEnemyPreSpawnedRight -= OnSFXRingEnemyPreSpawnRight;
        Enemy_Ring.OnRingEnemyDieLeft -= OnSFXRingEnemyDieLeft;
        Enemy_Ring.OnRingEnemyDieRight -= OnSFXRingEnemyDieRight;
        Enemy_MultiClick.OnMultiClickEnemySpawned -= OnSFXMultiClickEnemySpawn;
        Enemy_MultiClick.OnMultiClickEnemyHit -= OnSFXMultiClickEnemyHit;
        Enemy_MultiClick.OnMultiClickEnemyDead -= OnSFXMultiClickEnemyDie;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemySpawned -= OnSFXPushbackMultiClickEnemySpawn;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyHit -= OnSFXPushbackMultiClickEnemyHit;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead -= OnSFXPushbackMultiClickEnemyDie;
        Enemy_PushbackMultiClick.OnPushbackMulticlickEnemyInvulnerable -= OnSFXPushbackMultiClickEnemyInvulnerable;
        Enemy_Swipe.OnSwipeEnemySpawned -= OnSFXSwipeEnemySpawned;
        Enemy_Swipe.OnSwipeEnemyDead -= OnSFXSwipeEnemyDead;
        Enemy_BounceBall.OnBounceBallEnemySpawned -= OnSFXBounceBallEnemySpawned;
        Enemy_BounceBall.OnBounceBallEnemyBounced -= OnSFXBounceBallEnemyBounced;
        Enemy_BounceBall.OnBounceBallEnemyHit -= OnSFXBounceBallEnemyHit;
        Enemy_SwapClick.OnSwapClickEnemySpawned -= OnSFXSwapClickEnemySpawned;
        Enemy_SwapClick.OnSwapClickEnemyHit -= OnSFXSwapClickEnemyHit;
        Enemy_SwapClick.OnSwapClickEnemyDead -= OnSFXSwapClickEnemyDead;
        
        ChallengeCustomObjectives.OnScoringObjectiveCompleted -= OnSFXObjectiveComplete;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted -= OnSFXObjectiveComplete;
        ChallengeCustomObjectives.OnObjectiveProgressChange -= OnObjectiveProgressChange;
        ChallengeCustomObjectives.OnObjectiveProgressFinished -= OnObjectiveProgressFinished;
        
        EnemySpawner.OnSpeedrun1Completed -= OnSFXObjectiveComplete;
        EnemySpawner.OnSpeedrun2Completed -= OnSFXObjectiveComplete;
        EnemySpawner.OnSpeedrun3Completed -= OnSFXObjectiveComplete;

        Boss_Worm.OnBossWormSpawned -= OnSFXBossWormSpawned;
        Boss_Worm.OnBossWormHit -= OnSFXBossWormHit;
        Boss_Worm.OnBossWormInvulnerable -= OnSFXBossWormInvulnerable;
        Boss_Worm.OnBossWormPartDestroyed -= OnSFXBossWormDead;

        Boss_Middle.OnBossMiddleSpawned -= OnSFXBossMiddleSpawn;
        Boss_Middle.OnBossMiddleHit -= OnSFXBossMiddleHit;
        Boss_Middle.OnBossMiddleInvulnerable -= OnSFXBossMiddleInvulnerable;
        Boss_Middle.OnBossMiddleDead -= OnSFXBossMiddleDead;
        Boss_Middle.OnBossMiddleMove -= OnSFXBossMiddleMove;
        Boss_Middle.OnBossMiddleMoveAround -= OnSFXBossMiddleMoveAround;
        Boss_Middle.OnBossMiddleFakeMove -= OnSFXBossMiddleFakeMove;

        Boss_Orb.OnBossOrbSpawned -= OnSFXBossOrbSpawned;
        Boss_Orb.OnBossOrbHit -= OnSFXBossOrbHit;
        Boss_Orb.OnBossOrbHitShield -= OnSFXBossOrbHitShield;
        Boss_Orb.OnSFXBossOrbBreakShield -= OnSFXBossOrbBreakShield;
        Boss_Orb.OnBossOrbDead -= OnSFXBossOrbDead;
        Boss_Orb.OnBossOrbSwitchSide -= OnSFXBossOrbMove;

        PauseManager.OnPause -= OnPause;
        PauseManager.OnUnpause -= OnUnpause;

        MenuManager.OnPlayClicked -= OnPlayClicked;
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameEnded -= OnGameEnded;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        ChallengeEntryEmphasis.OnChallengeSelected -= OnChallengeSelected;
        ChallengeEntryEmphasis.OnChallengeHovered -= OnChallengeHovered;
        ColorEntryEmphasis.OnColorSelected -= OnColorSelected;
        ColorEntryEmphasis.OnColorHovered -= OnColorHovered;
        MenuManager.OnSubMenuOpen -= OnSubMenuOpen;
        MenuManager.OnSubMenuClose -= OnSubMenuClose;
        
        IntroManager.OnIntroStarted -= OnIntroStarted;
        IntroManager.OnIntroCompleted -= OnIntroCompleted;
        FinaleFailObject.OnIntroOrbReleased -= OnIntroOrbReleased;
        
        FinaleManager.OnFinaleFailedStart -= OnFinaleFailed;
        FinaleManager.OnFinaleSucceededStart -= OnFinaleSucceeded;
        FinaleManager.OnFinaleFailCompletedChallengeSpawn -= OnFinaleFailCompletedChallengeSpawn;
        FinaleManager.OnFinaleFailNotCompletedChallengeSpawn -= OnFinaleFailNotCompletedChallengeSpawn;
        FinaleManager.OnFinaleOrbCrashIntoMiddle -= OnFinaleOrbCrashIntoMiddle;
        FinaleManager.OnFinaleCompleted -= OnFinaleCompleted;
        GameManager.OnChallengeChangedSeemless -= OnChallengeChangedSeemless;
        GameManager.OnChallengeUnlockedCinematicSeemlessStart -= OnChallengeUnlockedCinematicSeemlessStart;
    }

    /// <summary>
    /// Starting the intro resets the orb step, so the first released orb plays at the start pitch.
    /// </summary>
    private void OnIntroStarted()
    {
        _cinematicOrbIndex = 0;
        StartCoroutine(PlaySoundEffect(cinematicsSFXData.IntroStart, noCooldown: true));
    }

    private void OnIntroCompleted()
    {
        _cinematicOrbIndex = 0;
    }

    private void OnIntroOrbReleased()
    {
        // Pitch rises by one shift for each orb released. With a start of 1 and a shift of 0.1,
        // the first three orbs play at 1.0, 1.1 and 1.2. The index is raised after the sound, so
        // the first orb uses step 0.
        PlaySoundEffect(cinematicsSFXData.IntroOrbReleased, cinematicsSFXData.IntroOrbPitchStart + cinematicsSFXData.IntroOrbPitchShift * _cinematicOrbIndex, noCooldown: true);
        _cinematicOrbIndex++;
    }
    
    /// <summary>
    /// Both finale outcomes reset the shared orb step before their opening sound, so
    /// OnFinaleOrbCrashIntoMiddle counts its pitch steps from 0.
    /// </summary>
    private void OnFinaleFailed()
    {
        _cinematicOrbIndex = 0;
        StartCoroutine(PlaySoundEffect(cinematicsSFXData.FinaleFailStart, noCooldown: true));
    }
    private void OnFinaleSucceeded()
    {
        _cinematicOrbIndex = 0;
        
        StartCoroutine(PlaySoundEffect(cinematicsSFXData.FinaleSuccessStart, noCooldown: true));
    }

    /// <summary>
    /// Clearing the step at the end of the finale leaves no raised step behind for the next
    /// cinematic.
    /// </summary>
    private void OnFinaleCompleted()
    {
        _cinematicOrbIndex = 0;
    }

    /// <summary>
    /// The spawn index argument is not used, so every completed-challenge orb gets the same spawn
    /// sound.
    /// </summary>
    private void OnFinaleFailCompletedChallengeSpawn(int i)
    {
        PlaySoundEffect(cinematicsSFXData.FinaleOrbSpawn, noCooldown: true);
    }

    private void OnFinaleFailNotCompletedChallengeSpawn(int i)
    {
        PlaySoundEffect(cinematicsSFXData.FinaleMissingOrbSpawn, noCooldown: true);
    }
    private void OnFinaleOrbCrashIntoMiddle()
    {
        // Uses the same step as the intro orbs, so each crash into the middle plays one pitch
        // shift higher than the previous crash in this finale.
        PlaySoundEffect(cinematicsSFXData.FinaleOrbFusion, cinematicsSFXData.FinaleOrbPitchStart + cinematicsSFXData.FinaleOrbPitchShift * _cinematicOrbIndex, noCooldown: true);
        _cinematicOrbIndex++;
    }

    /// <summary>
    /// A seamless challenge change plays the same opening sound that OnGameStarted plays for
    /// ordinary challenges.
    /// </summary>
    private void OnChallengeChangedSeemless()
    {
        StartCoroutine(PlaySoundEffect(cinematicsSFXData.ChallengeChangeStart, noCooldown: true));
    }

    private void OnGameStarted(float delay)
    {
        // Endless and Finale start without the challenge-change cinematic sound.
        if (ChallengeManager.instance.GetCurrentChallenge() != eChallenges.Endless && ChallengeManager.instance.GetCurrentChallenge() != eChallenges.Finale)
        {
            StartCoroutine(PlaySoundEffect(cinematicsSFXData.ChallengeChangeStart, noCooldown: true));
        }
    }

    private void OnChallengeUnlockedCinematicSeemlessStart()
    {
        StartCoroutine(PlaySoundEffect(cinematicsSFXData.ChallengeSuccessStart, noCooldown: true));
    }

    /// <summary>
    /// Moves the exposed MasterCutoffFreq parameter to the pause value for the whole mix. OnUnpause
    /// sets back the default value that Start applied.
    /// </summary>
    private void OnPause()
    {
        MasterMixer.audioMixer.SetFloat("MasterCutoffFreq", audioSettingsData.pause_frequency_cutoff);
    }

    private void OnUnpause()
    {
        MasterMixer.audioMixer.SetFloat("MasterCutoffFreq", audioSettingsData.default_frequency_cutoff);
    }

    /// <summary>
    /// Leaving the menu plays the menu-close sound and switches tap feedback to its in-game volume.
    /// OnGameEnded switches it back to the menu volume.
    /// </summary>
    private void OnPlayClicked()
    {
        StartCoroutine(PlaySoundEffect(MenuSFXData.SFXMenuClose, mixerGroup: MenuMixer, soundType: eSoundType.menu));
        PlayerInteractionFeedbackMixer.audioMixer.SetFloat("PlayerInteractionFeedbackVolume", playerSFXData.PlayerInteractionFeedback_VolumeGame);
    }

    private void OnGameEnded()
    {
        // Returning to the menu also silences any ring pre-spawn sounds still playing with
        // muteOnDeath, as the seamless ending does.
        StartCoroutine(PlaySoundEffect(MenuSFXData.SFXMenuOpen, mixerGroup: MenuMixer, soundType: eSoundType.menu));
        PlayerInteractionFeedbackMixer.audioMixer.SetFloat("PlayerInteractionFeedbackVolume", playerSFXData.PlayerInteractionFeedback_VolumeMenu);

        MuteAudioSourcesToMute();
    }

    /// <summary>
    /// The success flag is not used; both outcomes silence the flagged ring sounds.
    /// </summary>
    private void OnGameEndedSeemless(bool success)
    {
        MuteAudioSourcesToMute();
    }

    /// <summary>
    /// An unlocked challenge gets the apply sound and a locked one gets the access-denied sound.
    /// OnColorSelected applies the same rule to palettes.
    /// </summary>
    private void OnChallengeSelected(eChallenges challenge)
    {
        if (ChallengeManager.instance.IsChallengeUnlocked(challenge))
        {
            OnSelectionChanged();
        }
        else
        {
            OnSelectionDenied();
        }
    }
    
    private void OnColorSelected(eColorPalettes color)
    {
        if (PaletteManager.instance.IsPaletteUnlocked(color))
        {
            OnSelectionChanged();
        }
        else
        {
            OnSelectionDenied();
        }
    }

    private void OnSelectionChanged()
    {
        PlaySoundEffect(MenuSFXData.SFXSelectionChangedApply, mixerGroup: MenuMixer, soundType: eSoundType.menu);
    }
    
    private void OnSelectionDenied()
    {
        PlaySoundEffect(MenuSFXData.SFXSelectionChangedAccessDenied, mixerGroup: MenuMixer, soundType: eSoundType.menu);
    }

    /// <summary>
    /// Hover handlers ignore which entry was hovered and play one shared selection sound.
    /// </summary>
    private void OnChallengeHovered(eChallenges challenge)
    {
        OnSelectionHovered();
    }
    
    private void OnColorHovered(eColorPalettes color)
    {
        OnSelectionHovered();
    }
    
    private void OnSelectionHovered()
    {
        PlaySoundEffect(MenuSFXData.SFXSelectionChanged, mixerGroup: MenuMixer, soundType: eSoundType.menu);
    }

    /// <summary>
    /// Sub-menu 0 opens silently and any other index plays the open sound. Closing plays its sound
    /// for every index.
    /// </summary>
    private void OnSubMenuOpen(int subMenu)
    {
        if (subMenu != 0)
        {
            StartCoroutine(PlaySoundEffect(MenuSFXData.SFXSubMenuOpen, mixerGroup: MenuMixer, soundType: eSoundType.menu));
        }
    }
    
    private void OnSubMenuClose(int subMenu)
    {
        StartCoroutine(PlaySoundEffect(MenuSFXData.SFXSubMenuClose, mixerGroup: MenuMixer, soundType: eSoundType.menu));
    }

    private void OnFingerTap(LeanFinger finger)
    {
        // Tap feedback is panned by the finger's world position, read at the camera's distance. It
        // goes to the feedback mixer with player priority, and only the per-clip cooldown can
        // block it.
        PlaySoundEffect(playerSFXData.SFXPlayerTap, stereoPan: CalculateStereoPan(finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance())), mixerGroup: PlayerInteractionFeedbackMixer, soundType: eSoundType.playerInteractionFeedback);
    }

    /// <summary>
    /// Muting sets MasterMusicVolume to -100 dB. Otherwise the 0 to 1 slider maps linearly onto -35
    /// to 0 dB, so 0.5 gives -17.5 dB. Mathf.Lerp clamps the slider, so values outside 0 to 1 land
    /// on the ends.
    /// </summary>
    private void OnOptionsSounds(bool muted, float volume)
    {
        if(muted)
        {
            MusicMasterMixer.audioMixer.SetFloat("MasterMusicVolume", -100);
        }
        else
        {
            MusicMasterMixer.audioMixer.SetFloat("MasterMusicVolume", Mathf.Lerp(-35, 0, volume));
        }
    }

    /// <summary>
    /// Same mapping as the music setting, applied to the SFXVolume parameter.
    /// </summary>
    private void OnOptionsSoundsSFX(bool muted, float volume)
    {
        if(muted)
        {
            SFXMixer.audioMixer.SetFloat("SFXVolume", -100);
        }
        else
        {
            SFXMixer.audioMixer.SetFloat("SFXVolume", Mathf.Lerp(-35, 0, volume));
        }
    }

    #endregion

    #region Specialised private methods

    /// <summary>
    /// Spawn and respawn-animation sounds pass noCooldown, so neither the per-clip nor the player
    /// cooldown can drop them.
    /// </summary>
    private void OnCharacterSpawned()
    {
        PlaySoundEffect(playerSFXData.SFXPlayerSpawn, soundType: eSoundType.player, noCooldown: true);
    }

    private void OnPlayerRespawnSequenceAnimation()
    {
        PlaySoundEffect(playerSFXData.SFXPlayerSpawnLivesAnimationUI, soundType: eSoundType.player, noCooldown: true);
    }

    private void OnSFXPlayerMoveStartLeft()
    {
        // If the music data enables it, every music source is tweened over 0.1 seconds to the
        // left-move pitch. OnSFXPlayerMovePreEnd tweens them back to the default pitch.
        if(musicManager.musicData.usePitchChangePlayerMove)
        {
            foreach (var audioSource in musicAudioSource)
            {
                audioSource.DOPitch(musicManager.musicData.leftPitch, 0.1f);
            }
        }
        OnSFXPlayerMoveStart();
    }
    private void OnSFXPlayerMoveStartRight()
    {
        if(musicManager.musicData.usePitchChangePlayerMove)
        {
            foreach (var audioSource in musicAudioSource)
            {
                audioSource.DOPitch(musicManager.musicData.rightPitch, 0.1f);
            }
        }
        OnSFXPlayerMoveStart();
    }
    /// <summary>
    /// Duet and Fog use their own move clip instead of the default one. All three branches pan from
    /// the right target position, use OtherMixer and skip cooldowns.
    /// </summary>
    private void OnSFXPlayerMoveStart()
    {
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Duet)
        {
            StartCoroutine(PlaySoundEffect(customChallengesSFXData.DuetPlayerMoveSFX, stereoPan: CalculateStereoPan(PlayerManager.GetTargetRightPosition()), mixerGroup: OtherMixer, soundType: eSoundType.player, noCooldown: true));
        }
        else if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Fog)
        {
            StartCoroutine(PlaySoundEffect(customChallengesSFXData.FogPlayerMoveSFX, stereoPan: CalculateStereoPan(PlayerManager.GetTargetRightPosition()),
                mixerGroup: OtherMixer, soundType: eSoundType.player, noCooldown: true));
        }
        else
        {
            PlaySoundEffect(playerSFXData.SFXPlayerMoveStart, stereoPan: CalculateStereoPan(PlayerManager.GetTargetRightPosition()), mixerGroup: OtherMixer, soundType: eSoundType.player, noCooldown: true);
        }
    }

    private void OnSFXPlayerMovePreEnd()
    {
        // The move-end sound plays first, then the music sources are tweened back to the music
        // data's default pitch if move pitch changes are on.
        PlaySoundEffect(playerSFXData.SFXPlayerMovePreEnd, soundType: eSoundType.player, noCooldown: true);
        if(musicManager.musicData.usePitchChangePlayerMove)
        {
            foreach (var audioSource in musicAudioSource)
            {
                audioSource.DOPitch(musicManager.musicData.defaultPitch, 0.1f);
            }
        }
    }

    private void OnSFXCharacterMovedFailed()
    {
        StartCoroutine(PlaySoundEffect(customChallengesSFXData.PredatorPlayerCannotMoveSFX, soundType: eSoundType.player, noCooldown: true));
    }
    
    private void OnSFXPlayerDeath()
    {
        // Muting first stops the ring sounds flagged muteOnDeath. The death sound is not flagged,
        // so it goes to the other active list and is not silenced. Its pan and mixer come from the
        // target position on the player's current side.
        MuteAudioSourcesToMute();

        Vector2 pos = PlayerManager.isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();

        PlaySoundEffect(playerSFXData.SFXPlayerDeath, stereoPan: CalculateStereoPan(pos), mixerGroup: GetMixerGroupBasedOnPosition(pos, true), soundType: eSoundType.player);
    }

    private void OnSFXSingleClickEnemySpawn(Vector2 position = default(Vector2))
    {
        // Spawn sounds get the positional pitch shift from PlaySoundEffectWithPosition and go to
        // the non-player mixer.
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXSingleClickEnemySpawn, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal, usePitchChange: true);
    }

    /// <summary>
    /// Death sounds go to the player-interaction mixer with no pitch shift, then pass the death
    /// position to OnCombo to advance the chain.
    /// </summary>
    private void OnSFXSingleClickEnemyDie(SingleClickDeathStruct deathStruct)
    {
        AudioMixerGroup mixerGroup = GetMixerGroupBasedOnPosition(deathStruct.pos, true);
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXSingleClickEnemyDie, deathStruct.pos, mixerGroup, soundType: eSoundType.normal);
        OnCombo(deathStruct.pos);
    }

    #region Ring_enemy
    /// <summary>
    /// Ring sounds normally use the ring category and its cooldown. In Leaking they count as player
    /// sounds and share the player cooldown and priority; in Rings and Hoops they play at 75%
    /// volume. Pitch is RingSFXDuration divided by the ring's lifetime: with RingSFXDuration 2, a
    /// 2-second clip and a 1-second lifetime, pitch is 2 and the sound lasts 1 second. These sounds
    /// are flagged muteOnDeath.
    /// </summary>
    private void OnSFXRingEnemyPreSpawnLeft(float lifetime)
    {
        eSoundType soundType = eSoundType.ring;
        float volume = 1; //Based on challenge
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Leaking)
        {
            soundType = eSoundType.player;
        }
        else if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Rings || ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
        {
            volume = 0.75f;
        }
        PlaySoundEffect(enemiesSFXData.SFXRingEnemySpawn, enemiesSFXData.RingSFXDuration / lifetime, CalculateStereoPan(PlayerManager.GetTargetLeftPosition()), mixerGroup: OtherMixer, soundType: soundType,
            muteOnDeath: true, volume: volume);
    }
    /// <summary>
    /// Mirror of the left handler, panned from the right target position.
    /// </summary>
    private void OnSFXRingEnemyPreSpawnRight(float lifetime)
    {
        eSoundType soundType = eSoundType.ring;
        float volume = 1; //Based on challenge
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Leaking)
        {
            soundType = eSoundType.player;
        }
        else if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Rings || ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
        {
            volume = 0.75f;
        }
        PlaySoundEffect(enemiesSFXData.SFXRingEnemySpawn, enemiesSFXData.RingSFXDuration / lifetime, CalculateStereoPan(PlayerManager.GetTargetRightPosition()), mixerGroup: OtherMixer, soundType: soundType, 
            muteOnDeath: true, volume: volume);
    }
    /// <summary>
    /// Die sounds follow the same Leaking rule as the pre-spawn sounds, but they play at full
    /// volume and are not muted on death.
    /// </summary>
    private void OnSFXRingEnemyDieLeft()
    {
        eSoundType soundType = eSoundType.ring;
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Leaking)
        {
            soundType = eSoundType.player;
        }
        // Hoops swaps in its own die clip. The pan comes from the target of the ring's side.
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
        {
            PlaySoundEffect(customChallengesSFXData.HoopsRingEnemyDieSFX, stereoPan: CalculateStereoPan(PlayerManager.GetTargetLeftPosition()), mixerGroup: OtherMixer, soundType: soundType);
        }
        else
        {
            PlaySoundEffect(enemiesSFXData.SFXRingEnemyDie, stereoPan: CalculateStereoPan(PlayerManager.GetTargetLeftPosition()), mixerGroup: OtherMixer, soundType: soundType);
        }
    }
    private void OnSFXRingEnemyDieRight()
    {
        eSoundType soundType = eSoundType.ring;
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Leaking)
        {
            soundType = eSoundType.player;
        }
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
        {
            PlaySoundEffect(customChallengesSFXData.HoopsRingEnemyDieSFX, stereoPan: CalculateStereoPan(PlayerManager.GetTargetRightPosition()), mixerGroup: OtherMixer, soundType: soundType);
        }
        else
        {
            PlaySoundEffect(enemiesSFXData.SFXRingEnemyDie, stereoPan: CalculateStereoPan(PlayerManager.GetTargetRightPosition()), mixerGroup: OtherMixer, soundType: soundType);
        }
    }
    #endregion //Ring_Enemy
    
    private void OnSFXMultiClickEnemySpawn(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXMultiClickEnemySpawn, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal, usePitchChange: true);
    }
    
    private void OnSFXMultiClickEnemyHit(Vector2 position, int hitLeft)
    {
        // Picks the hit clip by hits remaining: hitLeft 3 selects entry 2, while hitLeft 1 or 0
        // both select entry 0.
        int index = Mathf.Max(0, hitLeft - 1);
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXMultiClickEnemyHit[index], position, GetMixerGroupBasedOnPosition(position,true), soundType: eSoundType.normal);
    }
    
    /// <summary>
    /// Same pattern as the single-click death: the sound goes to the player-interaction mixer, then
    /// the combo advances one step.
    /// </summary>
    private void OnSFXMultiClickEnemyDie(MultiClickDeathStruct multiClickStruct)
    {
        AudioMixerGroup mixerGroup = GetMixerGroupBasedOnPosition(multiClickStruct.pos, true);
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXMultiClickEnemyDie, multiClickStruct.pos, mixerGroup, soundType: eSoundType.normal);
        OnCombo(multiClickStruct.pos);
    }

    private void OnSFXPushbackMultiClickEnemySpawn(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXPushbackMultiClickEnemySpawn, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal, usePitchChange: true);
    }

    private void OnSFXPushbackMultiClickEnemyHit(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXPushbackMultiClickEnemyHit, position, GetMixerGroupBasedOnPosition(position, true), soundType: eSoundType.normal);
    }

    private void OnSFXPushbackMultiClickEnemyDie(MultiClickDeathStruct multiClickStruct)
    {
        AudioMixerGroup mixerGroup = GetMixerGroupBasedOnPosition(multiClickStruct.pos, true);
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXPushbackMultiClickEnemyDie, multiClickStruct.pos, mixerGroup, soundType: eSoundType.normal);
        OnCombo(multiClickStruct.pos);
    }

    /// <summary>
    /// Invulnerable feedback counts as a player sound, so it uses the player cooldown instead of
    /// the normal one.
    /// </summary>
    private void OnSFXPushbackMultiClickEnemyInvulnerable(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXPushbackMultiClickEnemyInvulnerable, position, GetMixerGroupBasedOnPosition(position, true), soundType: eSoundType.player);
    }

    private void OnSFXSwipeEnemySpawned(Vector2 position = default(Vector2))
    {
        // Swipe spawns play at half volume in the Swipes challenge and at full volume elsewhere.
        float volume = 1;
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Swipes)
        {
            volume = 0.5f;
        }
        PlaySoundEffectWithPosition(enemiesSFXData.SFXSwipeEnemySpawn, position, GetMixerGroupBasedOnPosition(position, false), soundType: eSoundType.normal, 
            usePitchChange: true, volume: volume);
    }

    private void OnSFXSwipeEnemyDead(SwipeDeathStruct swipeStruct)
    {
        AudioMixerGroup mixerGroup = GetMixerGroupBasedOnPosition(swipeStruct.pos, true);
        // Read before the die sound, which starts its own normal-sound cooldown at once.
        bool wasInCooldown = inCooldown;
        PlaySoundEffectWithPosition(enemiesSFXData.SFXSwipeEnemyDie, swipeStruct.pos, mixerGroup, soundType: eSoundType.normal);
        
        // While the normal cooldown is on, both the die sound and the combo step are skipped, so
        // they stay in step.
        if(!wasInCooldown)
        {
            OnCombo(swipeStruct.pos);
        }
    }

    #region Ball_enemy
    private void OnSFXBounceBallEnemySpawned(Vector2 position = default(Vector2))
    {
        // Duet uses its own spawn clip. Bounce-ball sounds get no pitch shift.
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Duet)
        {
            PlaySoundEffectWithPosition(customChallengesSFXData.DuetSpikeBallSpawnSFX, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal);
        }
        else
        {
            PlaySoundEffectWithPosition(enemiesSFXData.SFXBounceBallEnemySpawn, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal);
        }
    }

    private void OnSFXBounceBallEnemyBounced(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(enemiesSFXData.SFXBounceBallEnemyBounced, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal);
    }

    private void OnSFXBounceBallEnemyHit(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(enemiesSFXData.SFXBounceBallEnemyHit, position, GetMixerGroupBasedOnPosition(position, true), soundType: eSoundType.normal);
    }
    #endregion //Ball_enemy
    
    private void OnSFXSwapClickEnemySpawned(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXSwapClickEnemySpawn, position, GetMixerGroupBasedOnPosition(position), soundType: eSoundType.normal, usePitchChange: true);
    }

    private void OnSFXSwapClickEnemyHit(Vector2 position = default(Vector2))
    {
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXSwapClickEnemyHit, position, GetMixerGroupBasedOnPosition(position, true), soundType: eSoundType.normal);
    }

    private void OnSFXSwapClickEnemyDead(SwapClickDeathStruct swapStruct)
    {
        AudioMixerGroup mixerGroup = GetMixerGroupBasedOnPosition(swapStruct.pos, true);
        PlaySoundEffectWithPosition(tapEnemySFXData.SFXSwapClickEnemyDie, swapStruct.pos, mixerGroup, soundType: eSoundType.normal);
        OnCombo(swapStruct.pos);
    }

    private void OnSFXObjectiveComplete()
    {
        PlaySoundEffect(playerSFXData.SFXChallengeComplete, soundType: eSoundType.player);
    }

    private void OnSFXBossWormSpawned()
    {
        // Boss sounds pass Vector2.zero. PlaySoundEffectWithPosition skips the pitch shift for a
        // zero position, and the stereo pan comes out 0 because Unity's Vector3.Angle returns 0
        // for a zero vector, so boss sounds play centred.
        PlaySoundEffectWithPosition(wormBossSFXData.SFXBossWormSpawn, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.normal, usePitchChange: true);
    }

    private void OnSFXBossWormHit()
    {
        // Boss hit, invulnerable and death sounds use the player-interaction mixer and the player
        // category.
        PlaySoundEffectWithPosition(wormBossSFXData.SFXBossWormHit, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossWormInvulnerable()
    {
        PlaySoundEffectWithPosition(wormBossSFXData.SFXBossWormInvulnerable, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossWormDead()
    {
        PlaySoundEffectWithPosition(wormBossSFXData.SFXBossWormDead, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleSpawn()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleSpawn, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.normal, usePitchChange: true);
    }

    private void OnSFXBossMiddleHit()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleHit, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleInvulnerable()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleInvulnerable, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleDead()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleDead, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleMove()
    {
        // Movement sounds use the non-player mixer but still count as player sounds for cooldown
        // and priority.
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleMove, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleMoveAround()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleMoveAround, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.player);
    }

    private void OnSFXBossMiddleFakeMove()
    {
        PlaySoundEffectWithPosition(middleBossSFXData.SFXBossMiddleFakeMove, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.player);
    }

    private void OnSFXBossOrbSpawned()
    {
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbSpawned, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.normal, usePitchChange: true);
    }

    private void OnSFXBossOrbHit()
    {
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbHit, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }
    /// <summary>
    /// Shield hits since the orb boss last switched sides. The count selects a rising hit clip and
    /// holds at the last entry.
    /// </summary>
    private int _orbBossShieldHitCount;
    private void OnSFXBossOrbHitShield()
    {
        // With three shield clips, hits 0, 1, 2 and 3 pick entries 0, 1, 2 and 2.
        int index = Mathf.Min(_orbBossShieldHitCount, orbBossSFXData.SFXBossOrbHitShield.Length - 1);
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbHitShield[index], Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
        _orbBossShieldHitCount++;
    }

    private void OnSFXBossOrbBreakShield()
    {
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbBreakShield, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }

    private void OnSFXBossOrbMove()
    {
        // Each side switch restarts the shield sequence at its first clip.
        _orbBossShieldHitCount = 0;
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbMove, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero), soundType: eSoundType.player);
    }

    private void OnSFXBossOrbDead()
    {
        PlaySoundEffectWithPosition(orbBossSFXData.SFXBossOrbDead, Vector2.zero, GetMixerGroupBasedOnPosition(Vector2.zero, true), soundType: eSoundType.player);
    }
    
    /// <summary>
    /// Maps challenge progress through three curves to the levels of the default, layer and
    /// crescendo music groups. A curve value above 0 maps linearly onto -30 to 0 dB, so 0.5 gives
    /// -15 dB. At 0 or below, the layer and crescendo groups drop to -80 dB while the default group
    /// keeps its last level. Without music data, default music is set to 0 dB and the other two
    /// groups to -80 dB.
    /// </summary>
    private void OnObjectiveProgressChange(float progress)
    {
        if(musicManager != null && musicManager.musicData != null)
        {
            float defaultVolume = musicManager.musicData.MusicDefaultVolumeBasedOnProgress.Evaluate(progress);
            float layerTrackVolume = musicManager.musicData.LayerTrackVolumeBasedOnProgress.Evaluate(progress);
            float crescendoVolume = musicManager.musicData.CrescendoVolumeBasedOnProgress.Evaluate(progress);
            if(defaultVolume > 0)
            {
                MusicDefaultMixer.audioMixer.SetFloat("MusicVolume", Mathf.Lerp(-30f, 0f, defaultVolume));
            }
            if(layerTrackVolume > 0)
            {
                MusicLayerTrackMixer.audioMixer.SetFloat("LayerTrackVolume", Mathf.Lerp(-30f, 0f, layerTrackVolume));
            }
            else
            {
                MusicLayerTrackMixer.audioMixer.SetFloat("LayerTrackVolume", -80);
            }
            if(crescendoVolume > 0)
            {
                MusicCresdendoMixer.audioMixer.SetFloat("CrescendoVolume", Mathf.Lerp(-30f, 0f, crescendoVolume));
            }
            else
            {
                MusicCresdendoMixer.audioMixer.SetFloat("CrescendoVolume", -80);
            }
        }
        else
        {
            MusicDefaultMixer.audioMixer.SetFloat("MusicVolume", 0);
            MusicLayerTrackMixer.audioMixer.SetFloat("LayerTrackVolume", -80);
            MusicCresdendoMixer.audioMixer.SetFloat("CrescendoVolume", -80);
        }
    }

    private void OnObjectiveProgressFinished()
    {
        // Runs as a coroutine because the ending spans many frames of fades and a pause.
        StartCoroutine(ObjectiveStingerEnding());
    }
    
    /// <summary>
    /// Plays the end stinger on the music master group without cooldown and fades gameplay music
    /// from 0 to -30 dB over ChallengeEndFadeOutTime. It then resets the layers, waits
    /// ChallengeEndFadePauseTime and fades back to 0 dB over ChallengeEndFadeInTime. With a
    /// 2-second fade-out, duration gains half the frame time each frame, so the level is about -15
    /// dB after one second.
    /// </summary>
    private IEnumerator ObjectiveStingerEnding()
    {
        StartCoroutine(PlaySoundEffect(musicManager.musicData.ChallengeEndStinger, mixerGroup: MusicMasterMixer, noCooldown: true));
        float duration = 0f;
        while(duration < 1f)
        {
            GameplayMusicMasterMixer.audioMixer.SetFloat("MasterMusicVolumeGameplay", Mathf.Lerp(0f, -30f, duration));
            yield return null;
            duration += Time.deltaTime / musicManager.musicData.ChallengeEndFadeOutTime;
        }
        // Layers are set to their zero-progress levels while gameplay music is still down at -30
        // dB.
        OnObjectiveProgressChange(0);
        yield return new WaitForSeconds(musicManager.musicData.ChallengeEndFadePauseTime);
        duration = 0f;
        while(duration < 1f)
        {
            GameplayMusicMasterMixer.audioMixer.SetFloat("MasterMusicVolumeGameplay", Mathf.Lerp(-30f, 0f, duration));
            yield return null;
            duration += Time.deltaTime / musicManager.musicData.ChallengeEndFadeInTime;
        }
    }
    
    #endregion //Specialised private methods

    #region Tooling

    // Create new audioSource
    private void CreateNewAudioSource()
    {
        // Adds a new AudioSource component to this GameObject. Sources are reused, not destroyed,
        // so the pool only grows.
        inactiveAudioSources.Add(gameObject.AddComponent<AudioSource>());
    }

    /// <summary>
    /// Ignores the position argument: returns the player-interaction mixer when isPlayerInteraction
    /// is true and OtherMixer otherwise.
    /// </summary>
    private AudioMixerGroup GetMixerGroupBasedOnPosition(Vector2 position, bool isPlayerInteraction = false)
    {
        return !isPlayerInteraction ? OtherMixer : PlayerInteractionMixer;
    }

    /// <summary>
    /// Picks a clip uniformly at random, without the repeat avoidance of the array PlaySoundEffect,
    /// and passes it to the single-clip overload. An empty array or a null entry logs a warning and
    /// plays nothing.
    /// </summary>
    private void PlaySoundEffectWithPosition(AudioClip[] clips, Vector2 position, AudioMixerGroup mixerGroup = null, eSoundType soundType = eSoundType.none, bool usePitchChange = false, bool noCooldown = false, float volume = 1)
    {
        if(clips.Length > 0)
        {
            AudioClip clip = clips[Random.Range(0, clips.Length)];
            if(clip == null)
            {
                CustomLogger.LogWarning("Sound in array is null, no sound will be played !");
                return;
            }
            PlaySoundEffectWithPosition(clip, position, mixerGroup, soundType, usePitchChange, noCooldown, volume);
        }
        else
        {
            CustomLogger.LogWarning("Cannot play sound effect because it is not setup in data !");
        }
    }
    
    /// <summary>
    /// Pitch follows the sound's angle from the player target on its side: positive angles lerp up
    /// toward highPitch and negative ones down toward lowPitch. With defaultPitch 1 and a max
    /// change of 0.2, a normalized angle of 0.5 gives 1.1 and -0.5 gives 0.9. A zero position or a
    /// false usePitchChange keeps pitch 1. These sounds are never flagged muteOnDeath.
    /// </summary>
    private void PlaySoundEffectWithPosition(AudioClip clip, Vector2 position, AudioMixerGroup mixerGroup = null, eSoundType soundType = eSoundType.none, bool usePitchChange = false, bool noCooldown = false, float volume = 1)
    {
        float pitch = 1;
        if(usePitchChange && position != Vector2.zero)
        {
            float angleNormalized = GetAngleFromRightNormalized(position);
            if(angleNormalized > 0)
            {
                pitch = Mathf.Lerp(defaultPitch, highPitch, angleNormalized);
            }
            else
            {
                pitch = Mathf.Lerp(defaultPitch, lowPitch, -angleNormalized);
            }
        }

        StartCoroutine(PlaySoundEffect(
            clip,
            pitch: pitch,
            stereoPan: CalculateStereoPan(position),
            mixerGroup: mixerGroup,
            soundType: soundType,
            muteOnDeath: false,
            noCooldown: noCooldown,
            volume: volume));
    }

    /// <summary>
    /// Picks a clip at random. With more than one clip, it redraws until the index differs from
    /// lastRandomIndex, then stores it; with two clips and lastRandomIndex 1, only index 0 is
    /// accepted. A one-clip array uses index 0 and leaves lastRandomIndex unchanged. This overload
    /// starts the coroutine itself, while the single-clip IEnumerator overload plays nothing unless
    /// passed to StartCoroutine.
    /// </summary>
    private void PlaySoundEffect(AudioClip[] clips, float pitch = 1, float stereoPan = 0, AudioMixerGroup mixerGroup = null, eSoundType soundType = eSoundType.none, bool muteOnDeath = false, bool noCooldown = false, float volume = 1)
    {
        if(clips.Length > 0)
        {
            var index = Random.Range(0, clips.Length);
            if (clips.Length > 1)
            {
                while (index == lastRandomIndex)
                {
                    index = Random.Range(0, clips.Length);
                }
                lastRandomIndex = index;
            }

            AudioClip clip = clips[index];
            if(clip == null)
            {
                CustomLogger.LogWarning("Sound in array is null, no sound will be played !");
                return;
            }
            StartCoroutine(PlaySoundEffect(clip, pitch, stereoPan, mixerGroup, soundType, muteOnDeath, noCooldown, volume));
        }
        else
        {
            CustomLogger.LogWarning("Cannot play sound effect because it is not setup in data !");
        }
    }

    /// <summary>
    /// Core player; nothing plays until GameManager reports that the game is initialized. A null
    /// mixer group falls back to OtherMixer. Type none becomes player on the player-interaction
    /// mixer and normal on any other group.
    /// </summary>
    private IEnumerator PlaySoundEffect(AudioClip clip, float pitch = 1, float stereoPan = 0, AudioMixerGroup mixerGroup = null, eSoundType soundType = eSoundType.none, bool muteOnDeath = false, bool noCooldown = false, float volume = 1)
    {
        if(mixerGroup == null)
        {
            mixerGroup = OtherMixer;
        }

        if(GameManager.instance.GetGameInitialized())
        {
            if(soundType == eSoundType.none)
            {
                // Only PlayerInteractionMixer counts here. An untyped sound on
                // PlayerInteractionFeedbackMixer becomes normal.
                if(IsPlayerMixerGroup(mixerGroup))
                {
                    soundType = eSoundType.player;
                }
                else
                {
                    soundType = eSoundType.normal;
                }
            }
            
            // Checks run in order: a null clip fails, and noCooldown passes with no further check.
            // Otherwise the per-clip check runs first, then the flag for the sound's category.
            // Combo, menu and playerInteractionFeedback sounds have no flag, so only the per-clip
            // check can stop them.
            bool valid = true;
            if(clip == null)
            {
                CustomLogger.LogWarning("Audioclip unset !");
                valid = false;
            }
            else if (noCooldown)
            {
                valid = true;
            }
            else if(!_audioCooldownManager.AddClipCooldown(clip))
            {
                valid = false;
            }
            else if (inCooldownPlayer && soundType == eSoundType.player)
            {
                valid = false;
            }
            else if (inCooldown && soundType == eSoundType.normal)
            {
                valid = false;
            }
            else if (inCooldownRing && soundType == eSoundType.ring)
            {
                valid = false;
            }
            
            if(valid)
            {
                if(!noCooldown)
                {
                    // The category cooldown starts as soon as a sound is accepted, so the next
                    // sound of that category within the set delay is rejected.
                    StartCoroutine(HandleSoundsCooldown(soundType));
                }
                
                // If every pooled source is busy, one more is created and logged.
                if(inactiveAudioSources.Count == 0)
                {
                    CustomLogger.LogError("Creating new audio source");
                    CreateNewAudioSource();
                }
				
                // Sources are taken from the front and returned to the back, so they are reused in
                // turn.
                AudioSource selectedAudioSource = inactiveAudioSources[0];
                inactiveAudioSources.RemoveAt(0);

                // Volume, priority, pitch, pan and mixer are all set again on each use, which also
                // undoes the silencing from MuteAudioSourcesToMute.
                int priority = DEFAULT_AUDIO_PRIORITY;
                if(soundType == eSoundType.player || soundType == eSoundType.playerInteractionFeedback)
                {
                    priority = PLAYER_AUDIO_PRIORITY;
                }
                if(soundType == eSoundType.ring)
                {
                    priority = RINGS_AUDIO_PRIORITY;
                }

                // Set sound stats
                selectedAudioSource.volume = volume;
                selectedAudioSource.priority = priority;
                selectedAudioSource.pitch = pitch;
                selectedAudioSource.panStereo = stereoPan;
                if(mixerGroup != null)
                {
                    selectedAudioSource.outputAudioMixerGroup = mixerGroup;
                }

                // Play audio
                selectedAudioSource.PlayOneShot(clip);
                
                // The source goes into the list that matches muteOnDeath, so
                // MuteAudioSourcesToMute reaches only flagged sounds.
                if(muteOnDeath)
                {
                    activeAudioSourcesToMuteOnDeath.Add(selectedAudioSource);
                }
                else
                {
                    activeAudioSources.Add(selectedAudioSource);
                }

                // Wait for specified duration then remove from active sounds
                yield return new WaitForSeconds(clip.length / pitch);

                // Runs after a wait on scaled time of clip length divided by pitch: a 1.5-second
                // clip at pitch 0.75 holds the source for 2 seconds.
                if(muteOnDeath)
                {
                    activeAudioSourcesToMuteOnDeath.Remove(selectedAudioSource);
                }
                else
                {
                    activeAudioSources.Remove(selectedAudioSource);
                }
                
                // The source returns to the pool only after leaving its active list, so it is
                // never in two lists at once.
                inactiveAudioSources.Add(selectedAudioSource);
            }

        }
        
        yield return null;
    }

    /// <summary>
    /// Holds the category flag for that category's configured delay. Only normal, player and ring
    /// types have a flag in SetCooldown. Other types only wait here and set nothing.
    /// </summary>
    private IEnumerator HandleSoundsCooldown(eSoundType soundType)
    {
        SetCooldown(true, soundType);
        switch(soundType)
        {
            case eSoundType.player:
                yield return _sameSoundWaitCoroutine_Player;
                break;
            case eSoundType.normal:
                yield return _sameSoundWaitCoroutine_Default;
                break;
            case eSoundType.ring:
                yield return _sameSoundWaitCoroutine_Ring;
                break;
            default:
                // Types without a flag just wait one frame.
                yield return null;
                break;
        }

        SetCooldown(false, soundType);
    }

    /// <summary>
    /// Gives the angle of a position from the player target on the same side of x = 0, scaled so
    /// that level is 0, straight above is 1 and straight below is -1. x is made non-negative, so
    /// left and right sounds are measured the same way. This keeps the angle within 0 to 90 before
    /// y supplies the sign. A direction of (0.6, 0.8) gives about 53.1 degrees, so about 0.59.
    /// </summary>
    private float GetAngleFromRightNormalized(Vector2 position)
    {
        Vector2 direction = Vector2.zero;
        if(position.x > 0)
        {
            direction = position - (Vector2)PlayerManager.GetTargetRightPosition();
        }
        else
        {
            direction = position - (Vector2)PlayerManager.GetTargetLeftPosition();
        }
        direction.Normalize();
        if(direction.x < 0)
        {
            direction.x *= -1;
        }
        float angle = Vector2.Angle(Vector2.right, direction);
        if(direction.y < 0)
        {
            angle *= -1;
        }
        Mathf.Clamp(angle, -90, 90);
        return angle / 90;    //Normalized between -1 and 1
    }

    private bool IsPlayerMixerGroup(AudioMixerGroup group)
    {
        return group == PlayerInteractionMixer;
    }
    
    /// <summary>
    /// Pan grows with the angle away from screen-up. Angles past 90° are mirrored about the horizon,
    /// so (1,1) at 45° gives 0.5, (1,0) gives 1, and (1,-1) at 135° also gives 0.5. Negative x flips
    /// the sign, so (-1,1) gives -0.5.
    /// </summary>
    private float CalculateStereoPan(Vector2 pos)
    {
        float maxStereoCap = 1;
        // Vector3.Angle returns 0 to 180 degrees, and 0 for a zero vector, which makes the pan 0.
        float angle = Vector3.Angle(Vector3.up, pos);
        angle = Mathf.Min(angle, 180 - angle);
        float pan = Mathf.Lerp(0, 1 * maxStereoCap, angle/90);
        if(pos.x < 0)
        {
            pan *= -1;
        }
        return pan;
    }

    /// <summary>
    /// Types other than normal, player and ring fall to the default case and change no flag.
    /// </summary>
    private void SetCooldown(bool isInCooldown, eSoundType type)
    {
        switch (type)
        {
            case eSoundType.normal:
                inCooldown = isInCooldown;
                break;
            case eSoundType.player:
                inCooldownPlayer = isInCooldown;
                break;
            case eSoundType.ring:
                inCooldownRing = isInCooldown;
                break;
            default:
                break;
        }
    }

    #endregion //Tooling

    #region Combo Sounds
    /// <summary>
    /// A kill within comboData.timeForComboReset of the previous kill advances the chain and plays
    /// the clip for the new step; a longer gap resets the step to 0 and plays the start clip. The
    /// time is stored on every call, so each kill restarts the window. With a 1-second reset, kills
    /// at 10, 10.5, 10.8 and 12.5 seconds play the start clip, steps 1 and 2, then the start clip
    /// again.
    /// </summary>
    private void OnCombo(Vector2 position)
    {
        float stereoPan = position == Vector2.zero ? 0 : CalculateStereoPan(position);
        if(Time.time - _lastComboTime < comboData.timeForComboReset)
        {
            _currentCombo++;
            StartCoroutine(PlaySoundEffect(comboData.GetComboClip(_currentCombo), pitch: defaultPitch, stereoPan: stereoPan,
                mixerGroup: ComboMixer, soundType: eSoundType.combo));
        }
        else
        {
            _currentCombo = 0;
            PlaySoundEffect(comboData.SFXComboStart, pitch: defaultPitch, stereoPan: stereoPan,
                mixerGroup: ComboMixer, soundType: eSoundType.combo);
        }
        _lastComboTime = Time.time;
    }
    #endregion //Combo Sounds

    #region Audio Muting
    /// <summary>
    /// Silences the sources started with muteOnDeath for the rest of their current clip. They stay
    /// in the list until their PlaySoundEffect coroutine ends, and their volume is set again when
    /// the pool reuses them.
    /// </summary>
    private void MuteAudioSourcesToMute()
    {
        for (int i = 0; i < activeAudioSourcesToMuteOnDeath.Count; i++)
        {
            activeAudioSourcesToMuteOnDeath[i].volume = -100;
        }
    }
    
    #endregion //Audio Muting
}
