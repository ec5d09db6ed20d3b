using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Spawns the enemies and bosses of the current challenge while a run is going, and turns each
/// challenge's end (objective met, boss or speedrun won) into its On&lt;Challenge&gt;Completed event.
/// Waves come from EnemySpawnerWaves and are played by SpawnWave.Spawn on this object; enemies
/// come from EnemyPooling.
/// </summary>
public class EnemySpawner : MonoBehaviour
{
    #region Events

    public static event Action OnStage1Completed;
    public static event Action OnStage2Completed;
    public static event Action OnStage3Completed;
    public static event Action OnStage4Completed;
    public static event Action OnStage5Completed;
    public static event Action OnStage6Completed;
    public static event Action OnFinaleCompleted;
    public static event Action OnBoss1Completed;
    public static event Action OnBoss2Completed;
    public static event Action OnBoss3Completed;
    public static event Action OnSpeedrun1Completed;
    public static event Action OnSpeedrun2Completed;
    public static event Action OnSpeedrun3Completed;
    public static event Action OnRingsCompleted;
    public static event Action OnSwipesCompleted;
    public static event Action OnInverseCompleted;
    public static event Action OnSuperHotCompleted;
    public static event Action OnMinefieldCompleted;
    public static event Action OnThreatShiftCompleted;
    public static event Action OnMirrorCompleted;
    public static event Action OnPredatorCompleted;
    public static event Action OnRainbowCompleted;
    public static event Action OnGlitchCompleted;
    public static event Action OnFogCompleted;
    public static event Action OnBlackoutCompleted;
    public static event Action OnHoopsCompleted;
    public static event Action OnFlickersCompleted;
    public static event Action OnLeakingCompleted;
    public static event Action OnDuetCompleted;
    public static event Action OnChristmasCompleted;

    /// <summary>
    /// Raised when a stage boss (Boss1 to Boss3) appears; the HUD hides the score for the fight.
    /// </summary>
    public static event Action OnStageObjectiveBossStarted;

    #endregion Events

    #region Attributes

    public static EnemySpawner instance;

    public EnemyPooling _enemyPooling;
    public EnemySpawner_Flickers _enemySpawnerFlickers;

    [Header("Boss Prefabs")]
    public GameObject Prefab_Boss_Worm;
    public GameObject Prefab_Boss_Middle;
    public GameObject Prefab_Boss_Orb;

    [Header("Feedback Prefabs")]
    public GameObject Prefab_LeaksSpawnFX;

    [Header("Endless")]
    public int EndlessScoreForWormBoss = 25;
    public int EndlessScoreForMiddleBoss = 50;
    public int EndlessScoreForOrbmBoss = 75;

    /// <summary>
    /// Speed of the Duet spike balls, read by SpawnWave for every spike; it grows with each Duet
    /// wave.
    /// </summary>
    [HideInInspector]
    public float _currentDuetSpikeBallSpeed;

    // Wave pacing: the multiplier divides every wave delay and grows a little with each wave.
    private const float SPAWN_SPEED_MULTIPLIER_START = 1f;
    private const float SPAWN_SPEED_MULTIPLIER_PER_WAVE = 0.02f;
    private const float SPAWN_SPEED_MULTIPLIER_MAX = 1.5f;
    private const float DELAY_BETWEEN_WAVES = 0.5f;

    // A spike must cross a player's kill zone (1.5 units) in less than a move (0.2 s), the only
    // time the doubled player of Duet is off both lanes.
    private const float DUET_SPIKE_SPEED_START = 12f;
    private const float DUET_SPIKE_SPEED_PER_WAVE = 0.1f;
    private const float DUET_SPIKE_SPEED_MAX = 15f;
    // Spike balls leave the screen long before this; it only keeps their lifetime from ending.
    private const float DUET_SPIKE_LIFETIME = 1000f;

    private const float LEAK_DELAY = 2.5f;
    private const float LEAK_DURATION = 2f;
    private const float LEAK_SPAWN_INTERVAL = 0.5f;

    private const int ENDLESS_WAVES_PER_BOSS = 8;
    private const float BOSS_RESPAWN_DELAY = 3f;

    private float _spawnSpeedMultiplier = SPAWN_SPEED_MULTIPLIER_START;
    private bool _isScriptedPhase;
    private bool _isSpawning;
    private Boss _currentBoss;
    private int _speedrunEnemiesAlive;

    #endregion Attributes

    #region MonoBehaviour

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

    private void OnEnable()
    {
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
        GameManager.OnGamePreEnded += OnGamePreEnded;
        PlayerManager.OnCharacterDeath += OnCharacterDeath;

        ChallengeCustomObjectives.OnScoringObjectiveCompleted += OnObjectiveCompleted;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted += OnObjectiveCompleted;

        TutorialManager.OnTutorialScriptedPhase += OnTutorialScriptedPhase;
        TutorialManager.OnTutorialSurvivePhase += OnTutorialSurvivePhase;
        TutorialManager.OnTutorialCompleted += OnTutorialCompleted;

        FinaleManager.OnFinaleSucceededStop += OnFinaleSucceeded;

        Boss_Worm.OnBossWormDead += OnBossWormDead;
        Boss_Middle.OnBossMiddleDead += OnBossMiddleDead;
        Boss_Orb.OnBossOrbDead += OnBossOrbDead;
        Boss_WormPart.OnRequestSpawnOneClick += OnRequestSpawnOneClick;

        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead += OnPushbackMultiClickEnemyDead;
    }

    private void OnDisable()
    {
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        GameManager.OnGamePreEnded -= OnGamePreEnded;
        PlayerManager.OnCharacterDeath -= OnCharacterDeath;

        ChallengeCustomObjectives.OnScoringObjectiveCompleted -= OnObjectiveCompleted;
        ChallengeCustomObjectives.OnSurviveObjectiveCompleted -= OnObjectiveCompleted;

        TutorialManager.OnTutorialScriptedPhase -= OnTutorialScriptedPhase;
        TutorialManager.OnTutorialSurvivePhase -= OnTutorialSurvivePhase;
        TutorialManager.OnTutorialCompleted -= OnTutorialCompleted;

        FinaleManager.OnFinaleSucceededStop -= OnFinaleSucceeded;

        Boss_Worm.OnBossWormDead -= OnBossWormDead;
        Boss_Middle.OnBossMiddleDead -= OnBossMiddleDead;
        Boss_Orb.OnBossOrbDead -= OnBossOrbDead;
        Boss_WormPart.OnRequestSpawnOneClick -= OnRequestSpawnOneClick;

        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead -= OnPushbackMultiClickEnemyDead;
    }

    #endregion MonoBehaviour

    #region Run start and stop

    private void OnGameStarted(float delay)
    {
        StartSpawning(delay);
    }

    private void OnGameRestartSeemless()
    {
        StartSpawning(0f);
    }

    private void OnGameEndedSeemless(bool success)
    {
        StopSpawning();
    }

    private void OnGamePreEnded()
    {
        _isScriptedPhase = false;
        StopSpawning();
    }

    private void OnCharacterDeath()
    {
        StopSpawning();
    }

    /// <summary>
    /// Waves, leaks and boss loops all run as coroutines on this object, so stopping them all
    /// stops every running wave at once.
    /// </summary>
    private void StartSpawning(float delay)
    {
        StopSpawning();
        _isSpawning = true;
        StartCoroutine(SpawnChallenge(delay));
    }

    /// <summary>
    /// Enemies recycle themselves on the same death and end events, and a boss destroys itself on
    /// the player's death; a boss still alive when the run ends otherwise (objective met) is
    /// removed here.
    /// </summary>
    private void StopSpawning()
    {
        _isSpawning = false;
        StopAllCoroutines();

        _spawnSpeedMultiplier = SPAWN_SPEED_MULTIPLIER_START;
        _currentDuetSpikeBallSpeed = DUET_SPIKE_SPEED_START;
        _speedrunEnemiesAlive = 0;

        if (_enemySpawnerFlickers != null)
            _enemySpawnerFlickers.StopFlickers();

        if (_currentBoss != null)
        {
            Destroy(_currentBoss.gameObject);
            _currentBoss = null;
        }
    }

    public bool GetIsScriptedPhase()
    {
        return _isScriptedPhase;
    }

    private void OnTutorialScriptedPhase()
    {
        _isScriptedPhase = true;
    }

    private void OnTutorialSurvivePhase()
    {
        _isScriptedPhase = false;
    }

    private void OnTutorialCompleted(int score)
    {
        _isScriptedPhase = false;
    }

    #endregion Run start and stop

    #region Challenges

    /// <summary>
    /// Picks what the current challenge spawns. Stage and other scoring challenges play waves of
    /// their difficulty; bosses, speedruns, Flickers and Leaking have their own loops; Intro and
    /// Finale are run by their own managers and spawn nothing here.
    /// </summary>
    private IEnumerator SpawnChallenge(float delay)
    {
        yield return new WaitForSeconds(delay);

        eChallenges challenge = ChallengeManager.instance.GetCurrentChallenge();

        switch (challenge)
        {
            case eChallenges.Intro:
            case eChallenges.Finale:
                break;
            case eChallenges.Boss1:
                StartBoss(Prefab_Boss_Worm);
                OnStageObjectiveBossStarted?.Invoke();
                break;
            case eChallenges.Boss2:
                StartBoss(Prefab_Boss_Middle);
                OnStageObjectiveBossStarted?.Invoke();
                break;
            case eChallenges.Boss3:
                StartBoss(Prefab_Boss_Orb);
                OnStageObjectiveBossStarted?.Invoke();
                break;
            case eChallenges.Speedrun1:
                StartBoss(Prefab_Boss_Worm);
                break;
            case eChallenges.Speedrun2:
                yield return StartCoroutine(SpawnSpeedrun2());
                break;
            case eChallenges.Speedrun3:
                StartBoss(Prefab_Boss_Orb);
                break;
            case eChallenges.Flickers:
                _enemySpawnerFlickers.StartFlickers(this);
                break;
            case eChallenges.Leaking:
                yield return StartCoroutine(SpawnLeaks());
                break;
            case eChallenges.Christmas:
                StartCoroutine(SpawnChristmasOrbs());
                yield return StartCoroutine(SpawnWaves(challenge));
                break;
            case eChallenges.Endless:
                yield return StartCoroutine(SpawnEndless());
                break;
            default:
                yield return StartCoroutine(SpawnWaves(challenge));
                break;
        }
    }

    /// <summary>
    /// Plays one wave after another until the run stops; the scripted phase of the tutorial holds
    /// the loop (SpawnWave also cuts a wave short on it).
    /// </summary>
    private IEnumerator SpawnWaves(eChallenges challenge)
    {
        int waveIndex = 0;
        while (_isSpawning)
        {
            while (_isScriptedPhase)
                yield return null;

            SpawnWave wave = GetWave(challenge, waveIndex);
            waveIndex++;

            if (wave != null)
            {
                yield return StartCoroutine(wave.Spawn(this, _spawnSpeedMultiplier));
                _spawnSpeedMultiplier = Mathf.Min(_spawnSpeedMultiplier + SPAWN_SPEED_MULTIPLIER_PER_WAVE, SPAWN_SPEED_MULTIPLIER_MAX);
                GameManager.instance.GetStatsData().game_amt_waves_survived++;
            }

            yield return new WaitForSeconds(DELAY_BETWEEN_WAVES / _spawnSpeedMultiplier);
        }
    }

    /// <summary>
    /// The builder for each challenge. Builders return null for wave types without a table; the
    /// loop then skips that pick.
    /// </summary>
    private SpawnWave GetWave(eChallenges challenge, int waveIndex)
    {
        switch (challenge)
        {
            case eChallenges.Tutorial:
            case eChallenges.Stage1:
            case eChallenges.Stage2:
                return EnemySpawnerWaves.GetEasyWaveType(GetRandomWaveType<EWaveTypes_Easy>());
            case eChallenges.Stage3:
            case eChallenges.Stage4:
            case eChallenges.Predator:
            case eChallenges.SuperHot:
                return EnemySpawnerWaves.GetMediumWaveType(GetRandomWaveType<EWaveTypes_Medium>());
            case eChallenges.Stage5:
            case eChallenges.Stage6:
            case eChallenges.Inverse:
            case eChallenges.ThreatShift:
            case eChallenges.Minefield:
            case eChallenges.Fog:
            case eChallenges.Glitch:
            case eChallenges.Blackout:
            case eChallenges.Rainbow:
                return EnemySpawnerWaves.GetHardWaveType(GetRandomWaveType<EWaveTypes_Hard>());
            case eChallenges.Rings:
            case eChallenges.Christmas:
                return EnemySpawnerWaves.GetRingWaveType(GetRandomWaveType<EwaveTypes_OnlyRing>());
            case eChallenges.Swipes:
                return EnemySpawnerWaves.GetSwipesWaveType(GetRandomWaveType<EwaveTypes_OnlySwipes>());
            case eChallenges.Hoops:
                // The one-ring tutorial wave opens every Hoops run to show the reversed rule.
                if (waveIndex == 0)
                    return EnemySpawnerWaves.GetTutorialHoopsSpawnWave();
                return EnemySpawnerWaves.GetHoopsWaveType(GetRandomWaveType<EwaveTypes_Hoops>());
            case eChallenges.Duet:
                _currentDuetSpikeBallSpeed = Mathf.Min(DUET_SPIKE_SPEED_START + DUET_SPIKE_SPEED_PER_WAVE * waveIndex, DUET_SPIKE_SPEED_MAX);
                return EnemySpawnerWaves.GetDuetWaveType(GetRandomWaveType<EwaveTypes_Duet>());
            case eChallenges.Mirror:
                // SpawnWave mirrors every entry in Mirror; the mirror ring waves come between
                // plain easy waves.
                if (waveIndex % 2 == 1)
                    return EnemySpawnerWaves.GetMirrorWaveType(GetRandomWaveType<EwaveTypes_Mirror>());
                return EnemySpawnerWaves.GetEasyWaveType(GetRandomWaveType<EWaveTypes_Easy>());
            default:
                CustomLogger.Log("No waves for challenge : " + challenge);
                return null;
        }
    }

    private static T GetRandomWaveType<T>() where T : struct, Enum
    {
        Array values = Enum.GetValues(typeof(T));
        return (T)values.GetValue(UnityEngine.Random.Range(0, values.Length));
    }

    /// <summary>
    /// The seven push-back waves once each, in order; the speedrun is won when every push-back
    /// enemy they spawned is dead, before the time-attack countdown runs out.
    /// </summary>
    private IEnumerator SpawnSpeedrun2()
    {
        foreach (EWaveTypes_Speedrun2 type in Enum.GetValues(typeof(EWaveTypes_Speedrun2)))
        {
            SpawnWave wave = EnemySpawnerWaves.GetSpeedrun2WaveType(type);
            if (wave != null)
            {
                yield return StartCoroutine(wave.Spawn(this, _spawnSpeedMultiplier));
                GameManager.instance.GetStatsData().game_amt_waves_survived++;
            }
        }

        while (_speedrunEnemiesAlive > 0)
            yield return null;

        _isSpawning = false;
        OnSpeedrun2Completed?.Invoke();
    }

    private void OnPushbackMultiClickEnemyDead(MultiClickDeathStruct deathStruct)
    {
        if (_speedrunEnemiesAlive > 0)
            _speedrunEnemiesAlive--;
    }

    /// <summary>
    /// A leak opens at a random point Swipe_Distance from a target, plays its effect and drips
    /// swipe enemies toward that target while it lasts.
    /// </summary>
    private IEnumerator SpawnLeaks()
    {
        while (_isSpawning)
        {
            yield return new WaitForSeconds(LEAK_DELAY / _spawnSpeedMultiplier);

            bool left = UnityEngine.Random.value < 0.5f;
            Vector3 leakPosition = EnemySpawnerWaves.GetRandomLeakPosition(left);

            GameObject leakGO = Instantiate(Prefab_LeaksSpawnFX, leakPosition, Quaternion.identity);
            leakGO.GetComponent<LeaksSpawnFX>().StartFX(LEAK_DURATION);

            for (float time = 0f; time < LEAK_DURATION; time += LEAK_SPAWN_INTERVAL)
            {
                SpawnSwipeEnemyAtPosition(leakPosition, EnemySpawnerWaves.Swipe_Duration, true);
                yield return new WaitForSeconds(LEAK_SPAWN_INTERVAL);
            }

            _spawnSpeedMultiplier = Mathf.Min(_spawnSpeedMultiplier + SPAWN_SPEED_MULTIPLIER_PER_WAVE, SPAWN_SPEED_MULTIPLIER_MAX);
        }
    }

    /// <summary>
    /// Christmas keeps an orb boss on the field (a new one comes after each death) while ring
    /// waves run; its taps score, its rings do not (StatsManager).
    /// </summary>
    private IEnumerator SpawnChristmasOrbs()
    {
        while (_isSpawning)
        {
            if (_currentBoss == null)
            {
                StartBoss(Prefab_Boss_Orb);
            }
            yield return new WaitForSeconds(BOSS_RESPAWN_DELAY);
        }
    }

    /// <summary>
    /// Endless climbs from easy to hard waves, with a boss after each block of waves (worm, middle,
    /// orb, then any); the boss gives its endless score when it dies (StatsManager).
    /// </summary>
    private IEnumerator SpawnEndless()
    {
        int block = 0;
        while (_isSpawning)
        {
            for (int i = 0; i < ENDLESS_WAVES_PER_BOSS && _isSpawning; i++)
            {
                SpawnWave wave;
                if (block == 0)
                    wave = EnemySpawnerWaves.GetEasyWaveType(GetRandomWaveType<EWaveTypes_Easy>());
                else if (block == 1)
                    wave = EnemySpawnerWaves.GetMediumWaveType(GetRandomWaveType<EWaveTypes_Medium>());
                else
                    wave = EnemySpawnerWaves.GetHardWaveType(GetRandomWaveType<EWaveTypes_Hard>());

                if (wave != null)
                {
                    yield return StartCoroutine(wave.Spawn(this, _spawnSpeedMultiplier));
                    _spawnSpeedMultiplier = Mathf.Min(_spawnSpeedMultiplier + SPAWN_SPEED_MULTIPLIER_PER_WAVE, SPAWN_SPEED_MULTIPLIER_MAX);
                    GameManager.instance.GetStatsData().game_amt_waves_survived++;
                }
                yield return new WaitForSeconds(DELAY_BETWEEN_WAVES / _spawnSpeedMultiplier);
            }

            int bossIndex = block < 3 ? block : UnityEngine.Random.Range(0, 3);
            StartBoss(bossIndex == 0 ? Prefab_Boss_Worm : bossIndex == 1 ? Prefab_Boss_Middle : Prefab_Boss_Orb);

            while (_currentBoss != null)
                yield return null;

            yield return new WaitForSeconds(BOSS_RESPAWN_DELAY);
            block++;
        }
    }

    #endregion Challenges

    #region Bosses

    private void StartBoss(GameObject bossPrefab)
    {
        _currentBoss = Instantiate(bossPrefab).GetComponent<Boss>();
        _currentBoss.StartBoss();
    }

    private void OnBossWormDead(int startLength)
    {
        _currentBoss = null;

        eChallenges challenge = ChallengeManager.instance.GetCurrentChallenge();
        if (challenge == eChallenges.Boss1)
            OnBoss1Completed?.Invoke();
        else if (challenge == eChallenges.Speedrun1)
            OnSpeedrun1Completed?.Invoke();
    }

    private void OnBossMiddleDead()
    {
        // The middle boss keeps playing its death animation and destroys itself afterwards.
        _currentBoss = null;

        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Boss2)
            OnBoss2Completed?.Invoke();
    }

    private void OnBossOrbDead()
    {
        // The orb keeps playing its death animation and destroys itself afterwards.
        _currentBoss = null;

        eChallenges challenge = ChallengeManager.instance.GetCurrentChallenge();
        if (challenge == eChallenges.Boss3)
            OnBoss3Completed?.Invoke();
        else if (challenge == eChallenges.Speedrun3)
            OnSpeedrun3Completed?.Invoke();
    }

    private void OnRequestSpawnOneClick(float lifetime, Vector3 position, bool giveScore)
    {
        SpawnOneClickEnemyAtPosition(lifetime, position, giveScore);
    }

    #endregion Bosses

    #region Completion

    /// <summary>
    /// Score and survive objectives (ChallengeCustomObjectives) complete the current challenge;
    /// bosses and speedruns complete from their own ends above.
    /// </summary>
    private void OnObjectiveCompleted()
    {
        switch (ChallengeManager.instance.GetCurrentChallenge())
        {
            case eChallenges.Stage1: OnStage1Completed?.Invoke(); break;
            case eChallenges.Stage2: OnStage2Completed?.Invoke(); break;
            case eChallenges.Stage3: OnStage3Completed?.Invoke(); break;
            case eChallenges.Stage4: OnStage4Completed?.Invoke(); break;
            case eChallenges.Stage5: OnStage5Completed?.Invoke(); break;
            case eChallenges.Stage6: OnStage6Completed?.Invoke(); break;
            case eChallenges.Rings: OnRingsCompleted?.Invoke(); break;
            case eChallenges.Swipes: OnSwipesCompleted?.Invoke(); break;
            case eChallenges.Inverse: OnInverseCompleted?.Invoke(); break;
            case eChallenges.SuperHot: OnSuperHotCompleted?.Invoke(); break;
            case eChallenges.Minefield: OnMinefieldCompleted?.Invoke(); break;
            case eChallenges.ThreatShift: OnThreatShiftCompleted?.Invoke(); break;
            case eChallenges.Mirror: OnMirrorCompleted?.Invoke(); break;
            case eChallenges.Predator: OnPredatorCompleted?.Invoke(); break;
            case eChallenges.Rainbow: OnRainbowCompleted?.Invoke(); break;
            case eChallenges.Glitch: OnGlitchCompleted?.Invoke(); break;
            case eChallenges.Fog: OnFogCompleted?.Invoke(); break;
            case eChallenges.Blackout: OnBlackoutCompleted?.Invoke(); break;
            case eChallenges.Hoops: OnHoopsCompleted?.Invoke(); break;
            case eChallenges.Flickers: OnFlickersCompleted?.Invoke(); break;
            case eChallenges.Leaking: OnLeakingCompleted?.Invoke(); break;
            case eChallenges.Duet: OnDuetCompleted?.Invoke(); break;
            case eChallenges.Christmas: OnChristmasCompleted?.Invoke(); break;
        }
    }

    /// <summary>
    /// FinaleManager's own OnFinaleCompleted fires on both outcomes; only a success completes the
    /// Finale challenge, once its sequence (which counts the completed challenges) is over.
    /// </summary>
    private void OnFinaleSucceeded()
    {
        OnFinaleCompleted?.Invoke();
    }

    #endregion Completion

    #region Spawning

    /// <summary>
    /// Wave tables give offsets on the right half circle; the side is the player's own side, or
    /// the other one when isOppositeSide is set, and the offset's x is mirrored on the left.
    /// </summary>
    private static bool GetSpawnSideIsLeft(bool isOppositeSide)
    {
        return isOppositeSide ? !PlayerManager.isLeft : PlayerManager.isLeft;
    }

    private static Vector3 GetSpawnPosition(bool left, Vector3 offset)
    {
        if (left)
            return PlayerManager.GetTargetLeftPosition() + new Vector3(-offset.x, offset.y, offset.z);
        return PlayerManager.GetTargetRightPosition() + offset;
    }

    /// <summary>
    /// Positions are laid out for a 16:9 screen; on a narrower one x is pulled in by the ratio so
    /// the point stays on screen.
    /// </summary>
    public static Vector3 ModifyPositionBasedOnScreenRatio(Vector3 position)
    {
        float ratio = Camera.main.aspect / (16f / 9f);
        if (ratio < 1f)
            position.x *= ratio;
        return position;
    }

    public void SpawnRing(bool isOppositeSide, float duration, bool giveScore = false)
    {
        bool left = GetSpawnSideIsLeft(isOppositeSide);
        Vector3 position = left ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();

        GameObject go = _enemyPooling.GetPooledEnemy_Ring();
        go.GetComponent<Enemy_Ring>().StartEnemy(position, duration, giveScore);
    }

    public void SpawnOneClickEnemy(bool isOppositeSide, float duration, Vector3 offset, bool giveScore)
    {
        Vector3 position = GetSpawnPosition(GetSpawnSideIsLeft(isOppositeSide), offset);

        GameObject go = _enemyPooling.GetPooledEnemy_SingleClick();
        go.GetComponent<Enemy_SingleClick>().StartEnemy(position, duration, giveScore);
    }

    public GameObject SpawnOneClickEnemyAtPosition(float lifetime, Vector3 position, bool giveScore)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_SingleClick();
        go.GetComponent<Enemy_SingleClick>().StartEnemy(position, lifetime, giveScore);
        return go;
    }

    /// <summary>
    /// The enemy appears at spawnPosition, eases out to prependPosition over prependTime, then
    /// walks to its target over lifetime. Adds spawned this way give no score.
    /// </summary>
    public GameObject SpawnOneClickEnemyWithPrependSpawnAnim(float lifetime, Vector3 spawnPosition, float prependTime, Vector3 prependPosition)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_SingleClick();
        Enemy_SingleClick enemy = go.GetComponent<Enemy_SingleClick>();
        enemy.StartEnemy(spawnPosition, lifetime, false);
        enemy.PrependSpawnAnim(prependPosition, prependTime);
        return go;
    }

    public void SpawnMultiClickEnemy(bool isOppositeSide, float duration, Vector3 offset, int hp)
    {
        Vector3 position = GetSpawnPosition(GetSpawnSideIsLeft(isOppositeSide), offset);

        GameObject go = _enemyPooling.GetPooledEnemy_MultiClick();
        Enemy_MultiClick enemy = go.GetComponent<Enemy_MultiClick>();
        enemy.StartEnemy(position, duration);
        enemy.SetAmtClicksOnSpawn(hp);
        enemy.UpdateAmountOfClicks(hp);
    }

    public void SpawnPushbackMultiClickEnemy(bool isOppositeSide, float duration, Vector3 offset, int hp)
    {
        Vector3 position = GetSpawnPosition(GetSpawnSideIsLeft(isOppositeSide), offset);

        GameObject go = _enemyPooling.GetPooledEnemy_Pushback();
        Enemy_PushbackMultiClick enemy = go.GetComponent<Enemy_PushbackMultiClick>();
        enemy.StartEnemy(position, duration);
        enemy.SetAmtClicksOnSpawn(hp);
        enemy.UpdateAmountOfClicks(hp);

        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Speedrun2)
            _speedrunEnemiesAlive++;
    }

    public void SpawnSwipeEnemy(bool isOppositeSide, float duration, Vector3 offset, bool giveScore)
    {
        SpawnSwipeEnemyAtPosition(GetSpawnPosition(GetSpawnSideIsLeft(isOppositeSide), offset), duration, giveScore);
    }

    /// <summary>
    /// A swipe enemy walking along a boss's path; boss adds give no score.
    /// </summary>
    public void SpawnSwipeEnemy(BezierPath path, float lifetime)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_Swipe();
        go.GetComponent<Enemy_Swipe>().StartEnemy(path, lifetime, false);
    }

    private void SpawnSwipeEnemyAtPosition(Vector3 position, float duration, bool giveScore)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_Swipe();
        go.GetComponent<Enemy_Swipe>().StartEnemy(position, duration, giveScore);
    }

    public void SpawnSwapEnemy(bool isOppositeSide, float duration, Vector3 offset, int hp, bool giveScore)
    {
        Vector3 position = GetSpawnPosition(GetSpawnSideIsLeft(isOppositeSide), offset);

        GameObject go = _enemyPooling.GetPooledEnemy_Swap();
        go.GetComponent<Enemy_SwapClick>().StartEnemy(position, duration, hp, giveScore);
    }

    /// <summary>
    /// Duet spike balls start at an absolute lane position and cross the screen along direction;
    /// the prefab is a bounce ball that can neither bounce nor be deflected, so it dies at the
    /// far edge.
    /// </summary>
    public void SpawnSmallSpikeBall(Vector3 position, Vector2 direction, float speed, bool giveScore)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_SmallSpikeBall();
        Enemy_BounceBall spikeBall = go.GetComponent<Enemy_BounceBall>();
        spikeBall.StartEnemy(position, DUET_SPIKE_LIFETIME, giveScore);
        spikeBall.SetDirection(direction);
        spikeBall.SetSpeed(speed);
    }

    public void SpawnBounceBall(Vector3 position, float duration, float speed)
    {
        GameObject go = _enemyPooling.GetPooledEnemy_BounceBall();
        Enemy_BounceBall bounceBall = go.GetComponent<Enemy_BounceBall>();
        bounceBall.StartEnemy(position, duration, false);
        bounceBall.SetSpeed(speed);
    }

    #endregion Spawning
}
