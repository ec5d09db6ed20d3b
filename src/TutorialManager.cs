using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs the Tutorial challenge, after the intro or when played from the menu: a scripted phase
/// shows one enemy of each kind while the waves are held (EnemySpawner.GetIsScriptedPhase), then a
/// survive phase lets the waves run with the score shown, and the tutorial completes with the
/// score reached. Tutorial deaths cost nothing and the tutorial carries on.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    public static event Action OnTutorialStarted;
    public static event Action OnTutorialScriptedPhase;
    public static event Action OnTutorialSurvivePhase;
    public static event Action<int> OnTutorialCompleted;

    /// <summary>
    /// True from the tutorial's start until the next challenge starts or the run ends, so enemies
    /// leave their recycling on the seamless end to the tutorial's own death event (Enemy.cs).
    /// </summary>
    public static bool WasInTutorial;

    /// <summary>
    /// Seconds of free play with the waves running before the tutorial completes.
    /// </summary>
    public float SurvivePhaseDuration = 30f;

    /// <summary>
    /// Extra seconds after each scripted enemy's lifetime before the next one is shown.
    /// </summary>
    private float STEP_MARGIN = 1f;

    private bool _isRunning;

    #region Unity Functions

    private void Awake()
    {
        // No tutorial has run yet in a newly loaded scene.
        WasInTutorial = false;
    }

    private void OnEnable()
    {
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;
        GameManager.OnGamePreEnded += OnGamePreEnded;
    }

    private void OnDisable()
    {
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;
        GameManager.OnGamePreEnded -= OnGamePreEnded;
    }

    #endregion

    #region Callbacks

    private void OnGameStarted(float delay)
    {
        TryStartTutorial(delay);
    }

    /// <summary>
    /// The intro hands over to the tutorial through a seamless restart (GameManager.OnIntroCompleted);
    /// a restart while the tutorial already runs changes nothing.
    /// </summary>
    private void OnGameRestartSeemless()
    {
        TryStartTutorial(0f);
    }

    private void OnGamePreEnded()
    {
        StopAllCoroutines();
        _isRunning = false;
        WasInTutorial = false;
    }

    #endregion

    #region Private Functions

    private void TryStartTutorial(float delay)
    {
        if (ChallengeManager.instance.GetCurrentChallenge() != eChallenges.Tutorial)
        {
            // Another challenge has started: the tutorial is over.
            WasInTutorial = false;
            return;
        }

        if (!_isRunning)
        {
            _isRunning = true;
            WasInTutorial = true;
            StartCoroutine(TutorialSequence(delay));
        }
    }

    private IEnumerator TutorialSequence(float delay)
    {
        // The phase is announced at once so the waves are held from the run's start.
        if (OnTutorialStarted != null)
        {
            OnTutorialStarted();
        }

        if (OnTutorialScriptedPhase != null)
        {
            OnTutorialScriptedPhase();
        }

        // Waits like the objectives do, until the player has spawned.
        yield return new WaitForSeconds(delay);

        // One enemy of each kind, on one side then the other, each given its lifetime to be dealt
        // with. They give no score.
        EnemySpawner.instance.SpawnOneClickEnemy(false, EnemySpawnerWaves.OneClick_Duration, Vector3.up * EnemySpawnerWaves.OneClick_Distance, false);
        yield return new WaitForSeconds(EnemySpawnerWaves.OneClick_Duration + STEP_MARGIN);

        EnemySpawner.instance.SpawnOneClickEnemy(true, EnemySpawnerWaves.OneClick_Duration, Vector3.up * EnemySpawnerWaves.OneClick_Distance, false);
        yield return new WaitForSeconds(EnemySpawnerWaves.OneClick_Duration + STEP_MARGIN);

        EnemySpawner.instance.SpawnSwipeEnemy(false, EnemySpawnerWaves.Swipe_Duration, Vector3.right * EnemySpawnerWaves.Swipe_Distance, false);
        yield return new WaitForSeconds(EnemySpawnerWaves.Swipe_Duration + STEP_MARGIN);

        EnemySpawner.instance.SpawnRing(false, EnemySpawnerWaves.Ring_Duration, false);
        yield return new WaitForSeconds(EnemySpawnerWaves.Ring_Duration + STEP_MARGIN);

        if (OnTutorialSurvivePhase != null)
        {
            OnTutorialSurvivePhase();
        }

        yield return new WaitForSeconds(SurvivePhaseDuration);

        // The waves are held again and the enemies still alive get the longest lifetime to finish,
        // so none is left when the seamless end skips their recycling.
        if (OnTutorialScriptedPhase != null)
        {
            OnTutorialScriptedPhase();
        }

        yield return new WaitForSeconds(EnemySpawnerWaves.Swap_Duration + STEP_MARGIN);

        _isRunning = false;

        if (OnTutorialCompleted != null)
        {
            OnTutorialCompleted(GameManager.instance.GetScore());
        }
    }

    #endregion
}
