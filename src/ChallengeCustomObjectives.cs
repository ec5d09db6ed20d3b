/*
 * Runs the objective of the current challenge, which is a score target, a survive countdown or a
 * time-attack countdown, and tells listeners about it through static events. StartObjectives picks
 * the kind and its size from the tables below when the game starts. HandleTimer then counts timed
 * objectives down each second, and OnScoreUpdated checks score objectives against their target;
 * either one sets challengeSucceeded and raises completion events. In continuous mode a lost life
 * pauses the objective and gives back part of it with an animated count, and the following
 * seamless restart resumes it. The countdown and its start value are static, so every instance
 * shares them.
 */
using System;
using System.Collections;
using UnityEngine;

public class ChallengeCustomObjectives : MonoBehaviour
{
    /// <summary>
    /// Reset to Stages at the start of each objective setup, then set by the switch; bosses and the
    /// tutorial end up with Stages.
    /// </summary>
    public static eChallengType currentChallengeType = eChallengType.Stages;

    /// <summary>
    /// Cleared when an objective is set up. It is set by whichever completes the objective: the
    /// survive countdown reaching zero, the score target being met, or a speedrun completion event
    /// from EnemySpawner.
    /// </summary>
    public static bool challengeSucceeded = false;

    /// <summary>
    /// Shapes the count shown by PlayScoreAnimation. The curve is sampled at the animation's
    /// progress from 0 to 1, and its output is the blend between the old and new value, so a curve
    /// from (0,0) to (1,1) runs the count evenly from start to end.
    /// </summary>
    public AnimationCurve ScoreUpdateAnimationCurve;

    /// <summary>
    /// The three objective flags. StartObjectives sets at most one of them, and the timer, the
    /// score handler and the pause logic each branch on them.
    /// </summary>
    private bool _isSurviveObjective = false;
    private bool _isScoringObjective = false;
    private bool _isTimeAttackObjective = false;
    /// <summary>
    /// True only while an objective is running. It gates the timer loop and score checks, and it is
    /// cleared on pause and on game end.
    /// </summary>
    private bool _active = false;

    /// <summary>
    /// Points needed for a scoring objective. It is set to Int32.MaxValue once met and for scripted
    /// and endless play, so score updates, which are not filtered in endless mode, can never reach
    /// it.
    /// </summary>
    private int _currentTargetScore = 0;
    /// <summary>
    /// Seconds left on a timed objective; because it is static, all instances share one countdown.
    /// </summary>
    private static int _currentTime = 0;
    /// <summary>
    /// Value of _currentTime when the objective was set up. Pausing keeps it, so progress and
    /// elapsed time stay measured against the full duration.
    /// </summary>
    private static int _startTime = 0;
    
    /// <summary>
    /// Raised with the survive seconds, the score target or the time-attack seconds when an
    /// objective starts, and again when it resumes after a lost life.
    /// </summary>
    public static event Action<int> OnSurviveObjectiveStarted;
    public static event Action<int> OnScoringObjectiveStarted;
    public static event Action<int> OnTimeAttackObjectiveStarted;
    public static event Action OnEndlessObjectiveStarted;
    public static event Action OnRelaxationObjectiveStarted;

    /// <summary>
    /// Carries each new whole value while PlayScoreAnimation counts between an old and a new score
    /// or time, then the exact final value.
    /// </summary>
    public static event Action<int> OnObjectiveAnimationUpdate;

    public static event Action OnSurviveObjectiveCompleted;
    public static event Action OnScoringObjectiveCompleted;
    public static event Action OnTimeAttackObjectiveFailed;
    /// <summary>
    /// Seconds left, raised on every timer tick.
    /// </summary>
    public static event Action<int> OnTimeLeftUpdate;
    /// <summary>
    /// Progress as a fraction: score over target for scoring objectives, and elapsed over start
    /// time for timed ones. It is 0 when an objective starts or ends, and a score above the target
    /// gives a value over 1.
    /// </summary>
    public static event Action<float> OnObjectiveProgressChange;
    public static event Action OnObjectiveProgressFinished;

    /// <summary>
    /// Raised when a time-attack countdown reaches zero, just before OnTimeAttackObjectiveFailed.
    /// </summary>
    public static event Action OnPlayerDeath_Objective;

    /// <summary>
    /// Score targets per stage, in points. Each value is cast to int when used, and the _Continuous
    /// copies further down replace these tables when GameManager.ContinuousMode is set.
    /// </summary>
    private static float _scoreObjective_Stage1 = 100;
    private static float _scoreObjective_Stage2 = 150;
    private static float _scoreObjective_Stage3 = 150;
    private static float _scoreObjective_Stage4 = 200;
    private static float _scoreObjective_Stage5 = 200;
    private static float _scoreObjective_Stage6 = 250;

    /// <summary>
    /// Time-attack limits in seconds.
    /// </summary>
    private static float _timeAttackDuration_Speedrun1 = 75;
    private static float _timeAttackDuration_Speedrun2 = 75;
    private static float _timeAttackDuration_Speedrun3 = 75;

    /// <summary>
    /// Survive durations in seconds, one per survive challenge.
    /// </summary>
    private static float _surviveTime_Rings = 75;
    private static float _surviveTime_Swipes = 45;
    private static float _surviveTime_Minefield = 100;
    private static float _surviveTime_ThreatShift = 60;
    private static float _surviveTime_Mirror = 101;
    private static float _surviveTime_Predator = 90;
    private static float _surviveTime_Duet = 90;
    private static float _surviveTime_Hoops = 60;
    private static float _surviveTime_Leaking = 60;

    /// <summary>
    /// Score targets in points for the remaining scoring challenges.
    /// </summary>
    private static float _scoreObjective_Inverse = 150;
    private static float _scoreObjective_SuperHot = 175;
    private static float _scoreObjective_Rainbow = 150;
    private static float _scoreObjective_Glitch = 150;
    private static float _scoreObjective_Fog = 150;
    private static float _scoreObjective_Blackout = 125;
    private static float _scoreObjective_Flickers = 50;

    //CONTINUOUS MODE

    private static float _scoreObjective_Stage1_Continuous = 100;
    private static float _scoreObjective_Stage2_Continuous = 150;
    private static float _scoreObjective_Stage3_Continuous = 200;
    private static float _scoreObjective_Stage4_Continuous = 250;
    private static float _scoreObjective_Stage5_Continuous = 300;
    private static float _scoreObjective_Stage6_Continuous = 350;

    private static float _timeAttackDuration_Speedrun1_Continuous = 75;
    private static float _timeAttackDuration_Speedrun2_Continuous = 75;
    private static float _timeAttackDuration_Speedrun3_Continuous = 85;

    private static float _surviveTime_Rings_Continuous = 100;
    private static float _surviveTime_Swipes_Continuous = 60;
    private static float _surviveTime_Minefield_Continuous = 150;
    private static float _surviveTime_ThreatShift_Continuous = 90;
    private static float _surviveTime_Mirror_Continuous = 181;
    private static float _surviveTime_Predator_Continuous = 125;
    private static float _surviveTime_Duet_Continuous = 125;
    private static float _surviveTime_Hoops_Continuous = 75;
    private static float _surviveTime_Leaking_Continuous = 70;

    private static float _scoreObjective_Inverse_Continuous = 200;
    private static float _scoreObjective_SuperHot_Continuous = 250;
    private static float _scoreObjective_Rainbow_Continuous = 200;
    private static float _scoreObjective_Glitch_Continuous = 200;
    private static float _scoreObjective_Fog_Continuous = 200;
    private static float _scoreObjective_Blackout_Continuous = 175;
    private static float _scoreObjective_Flickers_Continuous = 75;
    /// <summary>
    /// The only Christmas value; StartObjectives uses it whether or not continuous mode is on.
    /// </summary>
    private static float _scoreObjective_Christmas_Continuous = 100;
    /// <summary>
    /// Share of elapsed survive time kept when a life is lost in continuous mode. With 0.5, a
    /// player 60 seconds into a survive objective is put back to 30 seconds elapsed.
    /// </summary>
    public static float ContinuousResetMultiplier = 0.5f;

    /// <summary>
    /// Each of the two ThreatShift getters returns one configured value without checking the mode,
    /// so the caller decides which one applies.
    /// </summary>
    public static float GetThreatShiftSurviveTime()
    {
        return _surviveTime_ThreatShift;
    }

    public static float GetThreatShiftSurviveTimeContinuous()
    {
        return _surviveTime_ThreatShift_Continuous;
    }

    /// <summary>
    /// Seconds counted since the timed objective started, found as the start value minus the
    /// current countdown. After a continuous-mode pause it reflects the reduced elapsed time,
    /// because only _currentTime is changed.
    /// </summary>
    public static int GetElapsedTime()
    {
        return _startTime - _currentTime;
    }

    /// <summary>
    /// Subscribes to static events of other managers, and OnDisable removes exactly the same
    /// handlers, so a disabled component stops reacting. The three speedrun events share one
    /// handler.
    /// </summary>
    private void OnEnable()
    {
        StatsManager.OnScoreUpdated += OnScoreUpdated;
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGamePreEnded += OnGamePreEnded;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;
        EnemySpawner.OnSpeedrun1Completed += OnSpeedrunChallengeCompleted;
        EnemySpawner.OnSpeedrun2Completed += OnSpeedrunChallengeCompleted;
        EnemySpawner.OnSpeedrun3Completed += OnSpeedrunChallengeCompleted;
        
    }

    private void OnDisable()
    {
        StatsManager.OnScoreUpdated -= OnScoreUpdated;
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGamePreEnded -= OnGamePreEnded;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;
        EnemySpawner.OnSpeedrun1Completed -= OnSpeedrunChallengeCompleted;
        EnemySpawner.OnSpeedrun2Completed -= OnSpeedrunChallengeCompleted;
        EnemySpawner.OnSpeedrun3Completed -= OnSpeedrunChallengeCompleted;
    }

    /// <summary>
    /// Sends an initial progress of 0 so listeners show an empty bar before any objective has been
    /// set up.
    /// </summary>
    private void Start()
    {
        if (OnObjectiveProgressChange != null)
            OnObjectiveProgressChange(0);
    }

    /// <summary>
    /// Counts _currentTime down once per second while the objective is active and timed, reporting
    /// time left and progress as elapsed over start. Pausing clears _active, so the running loop
    /// exits after its current wait, without counting it, and ResumeObjective starts a fresh one.
    /// </summary>
    private IEnumerator HandleTimer()
    {
        // The loop also ends when no timed flag is set. Because of this it exits at once for
        // scoring and other objectives even if an old countdown value is left over, and it stops
        // ticking once a survive objective has been won.
        while (_active && (_isSurviveObjective || _isTimeAttackObjective) )
        {
            yield return YieldHelper.OneSeconds;
            if (!_active)
                yield break;
            // Example: with _startTime 75, the tick from 61 to 60 reports 60 seconds left and
            // progress 1 - 60/75 = 0.2.
            _currentTime--;

            if (OnTimeLeftUpdate != null)
                OnTimeLeftUpdate(_currentTime);

            if (OnObjectiveProgressChange != null)
                OnObjectiveProgressChange(1 - (float)_currentTime / _startTime);

            // At zero a survive objective is won, and clearing its flag ends the loop; a
            // time-attack objective is lost instead.
            if (_currentTime <= 0 && _active && _isSurviveObjective)
            {
                if (OnSurviveObjectiveCompleted != null)
                    OnSurviveObjectiveCompleted();

                if (OnObjectiveProgressFinished != null)
                    OnObjectiveProgressFinished();

                challengeSucceeded = true;
                _isSurviveObjective = false;
            }
            else if (_currentTime <= 0 && _active && _isTimeAttackObjective)
            {
                if (OnPlayerDeath_Objective != null)
                    OnPlayerDeath_Objective();

                if (OnTimeAttackObjectiveFailed != null)
                    OnTimeAttackObjectiveFailed();
            }
        }
    }

    /// <summary>
    /// Handles each score change. Outside endless mode it acts only on an active scoring objective,
    /// while in endless mode it runs on every update and the Int32.MaxValue target keeps it from
    /// completing anything.
    /// </summary>
    private void OnScoreUpdated(int score)
    {
        if ((!_active || !_isScoringObjective) && !ChallengeManager.instance.IsInEndlessMode())
            return;

        // Example: with a target of 150, a score of 75 reports 0.5.
        if (OnObjectiveProgressChange != null)
            OnObjectiveProgressChange(score / (float)_currentTargetScore);

        // Meeting or passing the target completes the objective only once. The flag is cleared and
        // the target is raised to Int32.MaxValue, so later updates, including endless-mode ones
        // that pass the guard, cannot complete it again.
        if (score >= _currentTargetScore)
        {
            if (OnScoringObjectiveCompleted != null)
                OnScoringObjectiveCompleted();

            if (OnObjectiveProgressFinished != null)
                OnObjectiveProgressFinished();

            challengeSucceeded = true;
            _isScoringObjective = false;
            _currentTargetScore = Int32.MaxValue;
        }
    }

    /// <summary>
    /// A successful end needs no handling here. On a lost life in continuous mode with 1 to 4 lives
    /// left the objective is paused and partly reset; otherwise it is torn down as a normal game
    /// end.
    /// </summary>
    private void OnGameEndedSeemless(bool success)
    {
        if (success)
            return;

        int remainingLives = GameManager.instance.SeemlessLivesLeft;

        if(remainingLives > 0 && remainingLives < 5 && GameManager.ContinuousMode)
        {
            PauseObjective();
        }
        else
        {
            // Clears the flags and progress, so the next OnGameRestartSeemless builds the
            // objective afresh through OnGameStarted instead of resuming it.
            OnGamePreEnded();
        }
    }

    private void OnGameRestartSeemless()
    {
        int remainingLives = GameManager.instance.SeemlessLivesLeft;

        // Five lives means they were just reset for a new challenge, so it starts afresh; the end
        // before it tore the objective down rather than pausing it.
        if (remainingLives > 0 && remainingLives < 5 && GameManager.ContinuousMode)
        {
            ResumeObjective();
        }
        else
        {
            // Builds the objective afresh with no delay, still subject to the game-started check
            // in StartObjectives.
            OnGameStarted(0.0f);
        }        
    }

    /// <summary>
    /// Stops the objective for a lost continuous-mode life and gives part of it back, animating
    /// each kind over the respawn time. Clearing _active first stops HandleTimer from counting, and
    /// outside endless mode it makes OnScoreUpdated ignore score changes during the animation.
    /// </summary>
    private void PauseObjective()
    {
        _active = false;

        //When the game has been played for a bit, reset the objective proportionally
        if (_isSurviveObjective)
        {
            // Example: a start of 100 with 40 left gives 60 elapsed, which is halved to 30, so the
            // countdown is set back to 70 and animated from 40. The int cast drops any half
            // second, so 45 elapsed becomes 22.
            int elapsedTime = GetElapsedTime();
            elapsedTime = (int)(elapsedTime * ContinuousResetMultiplier);
            int preStartTime =_currentTime;
            // _startTime is left unchanged, so progress after resuming is still measured against
            // the full duration.
            _currentTime = _startTime - elapsedTime;

            StartCoroutine(PlayScoreAnimation(preStartTime, _currentTime, GameManager.SeemlessPlayerRespawnTime));
         }

        if (_isScoringObjective)
        {
            // The score is read before and after ResetScoreContinuous so the count can be animated
            // from the old score to whatever that reset leaves.
            int oldScore = GameManager.instance.GetScore();
            GameManager.instance.ResetScoreContinuous();
            StartCoroutine(PlayScoreAnimation(oldScore, GameManager.instance.GetScore(), GameManager.SeemlessPlayerRespawnTime));
        }

        if (_isTimeAttackObjective)
        {
            // Time attack gets no partial credit: its countdown goes back to the full start time.
            int oldTime = _currentTime;
            _currentTime = _startTime;
            StartCoroutine(PlayScoreAnimation(oldTime, _startTime, GameManager.SeemlessPlayerRespawnTime));
        }
    }

    /// <summary>
    /// Counts from start to end over about time seconds, moving the curve input forward by the
    /// frame's share of that time on each frame. Only changes in the truncated whole value are
    /// reported, along with the matching progress for the current objective kind. The exact end
    /// value is sent after the loop, because truncation and the loop stopping below 1 can leave it
    /// unreported; when start equals end, nothing is sent.
    /// </summary>
    private IEnumerator PlayScoreAnimation(int start, int end, float time)
    {
        if (start != end)
        {
            float prevValue = start;
            
            for (float i = 0; i < 1.0f; i += Time.deltaTime / time)
            {
                //do the animation with AnimationCurve
                int value = (int)Mathf.Lerp(start, end, ScoreUpdateAnimationCurve.Evaluate(i));

                //if different, we update
                if (value != prevValue)
                {
                    prevValue = value;

                    if (OnObjectiveAnimationUpdate != null)
                        OnObjectiveAnimationUpdate(value);

                    if (_isScoringObjective)
                    {
                        if (OnObjectiveProgressChange != null)
                            OnObjectiveProgressChange((value / (float)_currentTargetScore));
                    }
                    else if (_isSurviveObjective || _isTimeAttackObjective)
                    {
                        // Example: with _startTime 100, an animated value of 70 shows progress 1 -
                        // 0.7 = 0.3.
                        if (OnObjectiveProgressChange != null)
                            OnObjectiveProgressChange(1-(value / (float)_startTime));
                    }
                }

                yield return null;
            }

            if (OnObjectiveAnimationUpdate != null)
                OnObjectiveAnimationUpdate(end);
            
        }

        yield return null;
    }

    /// <summary>
    /// Runs after a paused lost life. It raises the start event of the running kind again with the
    /// reduced countdown or the target so listeners redraw, and then restarts the timer. Unlike
    /// StartObjectives, it does not reset _startTime.
    /// </summary>
    private void ResumeObjective()
    {
        if (_isSurviveObjective && OnSurviveObjectiveStarted != null)
            OnSurviveObjectiveStarted(_currentTime);

        if (_isScoringObjective && OnScoringObjectiveStarted != null)
            OnScoringObjectiveStarted(_currentTargetScore);

        if (_isTimeAttackObjective && OnTimeAttackObjectiveStarted != null)
            OnTimeAttackObjectiveStarted(_currentTime);

        _active = true;

        if (_currentTime > 0)
            StartCoroutine(HandleTimer());
    }

    /// <summary>
    /// Runs StartObjectives as a coroutine so the delay is waited out without blocking the caller.
    /// </summary>
    private void OnGameStarted(float delay)
    {
        StartCoroutine(StartObjectives(delay));
        
    }

    /// <summary>
    /// Sets up the objective for the current challenge after delay seconds, but only if the game
    /// still counts as started at that point. Progress is reported as 0 right away, before the
    /// wait.
    /// </summary>
    private IEnumerator StartObjectives(float delay)
    {
        if (OnObjectiveProgressChange != null)
            OnObjectiveProgressChange(0);

        yield return new WaitForSeconds(delay);

        if(GameManager.instance.GetIsGameStarted())
        {
            currentChallengeType = eChallengType.Stages;
            challengeSucceeded = false;

            // Clearing all three flags first means a challenge without an objective, such as a
            // boss, keeps no flag from the previous run.
            _isSurviveObjective = false;
            _isScoringObjective = false;
            _isTimeAttackObjective = false;
            eChallenges currentChallenge = GameManager.instance.GetChallengeManager().GetCurrentChallenge();

            switch (currentChallenge)
            {
                case eChallenges.Stage1:
                    if(GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage1_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage1;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Stage2:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage2_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage2;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Stage3:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage3_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage3;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Stage4:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage4_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage4;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Stage5:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage5_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage5;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Stage6:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Stage6_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Stage6;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                // Bosses get no custom objective; only the type is set.
                case eChallenges.Boss1:
                    currentChallengeType = eChallengType.Stages;
                    break;
                case eChallenges.Boss2:
                    currentChallengeType = eChallengType.Stages;
                    break;
                case eChallenges.Boss3:
                    currentChallengeType = eChallengType.Stages;
                    break;
                // Speedruns are time attacks. The countdown is the limit, and success comes from
                // OnSpeedrunChallengeCompleted, not from the timer.
                case eChallenges.Speedrun1:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_timeAttackDuration_Speedrun1_Continuous;
                    else
                        _currentTime = (int)_timeAttackDuration_Speedrun1;

                    currentChallengeType = eChallengType.TimeAttack;
                    _isTimeAttackObjective = true;
                    break;
                case eChallenges.Speedrun2:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_timeAttackDuration_Speedrun2_Continuous;
                    else
                        _currentTime = (int)_timeAttackDuration_Speedrun2;

                    currentChallengeType = eChallengType.TimeAttack;
                    _isTimeAttackObjective = true;
                    break;
                case eChallenges.Speedrun3:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_timeAttackDuration_Speedrun3_Continuous;
                    else
                        _currentTime = (int)_timeAttackDuration_Speedrun3;
                        
                    currentChallengeType = eChallengType.TimeAttack;
                    _isTimeAttackObjective = true;
                    break;
                case eChallenges.Rings:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Rings_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Rings;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Swipes:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Swipes_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Swipes;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Minefield:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Minefield_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Minefield;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.ThreatShift:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_ThreatShift_Continuous;
                    else
                        _currentTime = (int)_surviveTime_ThreatShift;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Mirror:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Mirror_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Mirror;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Predator:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Predator_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Predator;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Rainbow:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Rainbow_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Rainbow;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Glitch:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Glitch_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Glitch;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Fog:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Fog_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Fog;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Inverse:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Inverse_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Inverse;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.SuperHot:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_SuperHot_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_SuperHot;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Blackout:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Blackout_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Blackout;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Hoops:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Hoops_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Hoops;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Leaking:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Leaking_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Leaking;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Flickers:
                    if (GameManager.ContinuousMode)
                        _currentTargetScore = (int)_scoreObjective_Flickers_Continuous;
                    else
                        _currentTargetScore = (int)_scoreObjective_Flickers;

                    currentChallengeType = eChallengType.Scoring;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Duet:
                    if (GameManager.ContinuousMode)
                        _currentTime = (int)_surviveTime_Duet_Continuous;
                    else
                        _currentTime = (int)_surviveTime_Duet;

                    currentChallengeType = eChallengType.Survive;
                    _isSurviveObjective = true;
                    break;
                case eChallenges.Christmas:
                    // Christmas has a single target, used in both modes.
                    _currentTargetScore = (int)_scoreObjective_Christmas_Continuous;
                    _isScoringObjective = true;
                    break;
                case eChallenges.Intro:
                // Scripted and endless play have no real target; Int32.MaxValue keeps score
                // updates from completing anything.
                case eChallenges.Finale:
                    _currentTargetScore = Int32.MaxValue;
                    currentChallengeType = eChallengType.Scripted;
                    break;
                // The tutorial keeps the cleared flags and the Stages type.
                case eChallenges.Tutorial:
                    break;

                case eChallenges.Endless:
                    _currentTargetScore = Int32.MaxValue;
                    currentChallengeType = eChallengType.Endless;
                    break;           
                
                // Unlisted challenges are only logged and run without an objective.
                default:
                    CustomLogger.Log("Challenge Custom Objective not implemented for challenge : " + currentChallenge);
                    break;
            }

            PaletteManager.instance.SetChallengeColorPalette();

            if (_isSurviveObjective && OnSurviveObjectiveStarted != null)
                OnSurviveObjectiveStarted(_currentTime);

            if (_isScoringObjective && OnScoringObjectiveStarted != null)
                OnScoringObjectiveStarted(_currentTargetScore);

            if (_isTimeAttackObjective && OnTimeAttackObjectiveStarted != null)
                OnTimeAttackObjectiveStarted(_currentTime);

            // The endless and relaxation events depend on ChallengeManager's mode, not on the
            // switch, so they can fire alongside an objective start event.
            if (ChallengeManager.instance.IsInEndlessMode() && OnEndlessObjectiveStarted != null)
                OnEndlessObjectiveStarted();

            if (ChallengeManager.instance.IsInRelaxationMode() && OnRelaxationObjectiveStarted != null)
                OnRelaxationObjectiveStarted();

            _active = true;
            // _startTime is taken after the switch has set _currentTime. Challenges without a
            // countdown do not set _currentTime, so it keeps its previous value, and HandleTimer
            // then exits at once because no timed flag is set.
            _startTime = _currentTime;

            if (_currentTime > 0)
                StartCoroutine(HandleTimer());
        }        
    }

    /// <summary>
    /// Tears the objective down when the game ends: progress goes back to 0, the flags are cleared,
    /// and HandleTimer leaves its loop after its current wait. challengeSucceeded is left
    /// untouched, so the result stays readable.
    /// </summary>
    private void OnGamePreEnded()
    {
        if(OnObjectiveProgressChange != null)
            OnObjectiveProgressChange(0);

        _isSurviveObjective = false;
        _isScoringObjective = false;
        _isTimeAttackObjective = false;
        _active = false;
    }

    /// <summary>
    /// Shared handler for the three speedrun completion events; it reports the objective finished
    /// and marks success.
    /// </summary>
    private void OnSpeedrunChallengeCompleted()
    {
        if (OnObjectiveProgressFinished != null)
            OnObjectiveProgressFinished();

        challengeSucceeded = true;
    }
}
