/*
 * Keeps the player's statistics in one StatsData object, fed by static events from GameManager,
 * the challenge objectives, every enemy type and three bosses. Enemy deaths raise per-game kill
 * counters and the score, player deaths raise lifetime death counters, and game start clears the
 * per-game counters. At each end, seamless or not, the growth of the per-game counters since the
 * last roll is added into the lifetime totals, the Endless best score may be raised, and lifetime
 * totals are broadcast through this class's own static events. Seamless success or failure moves a
 * difficulty reduction value kept between 0 and 10.
 */
using UnityEngine;
using System;


public class StatsManager : MonoBehaviour
{
    #region Events

    /// <summary>
    /// Raised with the current game points after each change that awards points and after
    /// ResetScore; like every event here it is raised only when someone is subscribed.
    /// </summary>
    public static event Action<int> OnScoreUpdated;
    public static event Action<int> OnBestScoreUpdated;

    /// <summary>
    /// These four are raised together at the end of OnGamePreEnded, after the roll, so listeners
    /// receive the lifetime totals that already include this run.
    /// </summary>
    public static event Action<int> OnLifetimeScoreUnlocked;
    public static event Action<int> OnDeathAmountUpdated;

    public static event Action<int> OnRingsAmountUpdated;
    public static event Action<int> OnSwipesAmountUpdated;

    #endregion

    /// <summary>
    /// Holds the per-game, lifetime, best and difficulty values in one object; every handler writes
    /// through it, so it must be assigned before any subscribed event fires.
    /// </summary>
    public StatsData statsData;

    /// <summary>
    /// Counts scoring swipe kills since the last swipe point; it is cleared at game start and
    /// whenever it reaches SwipesForPoint.
    /// </summary>
    int curSwipeKilled = 0;

    /// <summary>
    /// The run's counters as they stood at the last roll into the lifetime totals. A seamless end
    /// rolls the run at every death with lives left, so each roll adds only what came since.
    /// </summary>
    StatsData rolled = new StatsData();

    /// <summary>
    /// Private and not marked for serialization, so these values come only from these initializers
    /// and cannot be set in the Inspector.
    /// </summary>
    int PointsForSingleClick = 1;
    int PointsForMultiClickPerClick = 1;
    int PointsForPushbackMultiClickPerClick = 2;
    int PointsForRing = 2;
    int SwipesForPoint = 2;
    int PointsForSwapClickPerClick = 2;

    #region State Subscription

    /// <summary>
    /// Each handler added here has a matching removal in OnDisable; the events are static, so a
    /// missing removal would keep calling this component after it is disabled or destroyed.
    /// </summary>
    void OnEnable ()
    {
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGamePreEnded += OnGamePreEnded;

        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;

        GameManager.OnSeemlessSucess += OnSeemlessSucess;
        GameManager.OnSeemlessFailure += OnSeemlessFailure;

        #region Objectives

        ChallengeCustomObjectives.OnPlayerDeath_Objective += OnPlayerDeath_Objective;

        #endregion

        #region SingleClick

        Enemy_SingleClick.OnPlayerDeath_SingleClick += OnPlayerDeath_Singleclick;
        Enemy_SingleClick.OnSingleClickEnemyDead += OnSingleClickEnemyDead;

        #endregion

        #region MultiClick

        Enemy_MultiClick.OnPlayerDeath_MultiClick += OnPlayerDeath_MultiClick;
        Enemy_MultiClick.OnMultiClickEnemyDead += OnMultiClickEnemyDead;

        #endregion

        Enemy_Ring.OnPlayerDeath_RingEnemy += OnPlayerDeath_RingEnemy;
        Enemy_Ring.OnRingEnemyDead += OnRingEnemyDead;

        #region MultiClickPushback

        Enemy_PushbackMultiClick.OnPlayerDeath_PushbackMultiClick += OnPlayerDeath_PushbackMultiClick;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead += OnPushbackMultiClickEnemyDead;

        #endregion

        Enemy_Swipe.OnSwipeEnemyDead += OnSwipeEnemyDead;
        Enemy_Swipe.OnPlayerDeath_SwipeEnemy += OnPlayerDeath_SwipeEnemy;

        Enemy_BounceBall.OnBounceBallEnemyDead += OnBounceBallEnemyDead;
        Enemy_BounceBall.OnPlayerDeath_BounceBall += OnPlayerDeath_BounceBall;

        #region MultiClickSwap

        Enemy_SwapClick.OnSwapClickEnemyDead += OnSwapClickEnemyDead;
        Enemy_SwapClick.OnPlayerDeath_SwapClick += OnPlayerDeath_SwapClick;

        #endregion

        #region Boss
        Boss_Worm.OnBossWormDead += OnBossWormDead;
        Boss_Middle.OnBossMiddleDead += OnBossMiddleDead;
        Boss_Orb.OnBossOrbDead += OnBossOrbDead;

        #endregion

    }

    void OnDisable ()
    {
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGamePreEnded -= OnGamePreEnded;

        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;

        GameManager.OnSeemlessSucess -= OnSeemlessSucess;
        GameManager.OnSeemlessFailure -= OnSeemlessFailure;

        #region Objectives

        ChallengeCustomObjectives.OnPlayerDeath_Objective -= OnPlayerDeath_Objective;

        #endregion

        #region SingleClick

        Enemy_SingleClick.OnPlayerDeath_SingleClick -= OnPlayerDeath_Singleclick;
        Enemy_SingleClick.OnSingleClickEnemyDead -= OnSingleClickEnemyDead;

        #endregion

        #region MultiClick

        Enemy_MultiClick.OnPlayerDeath_MultiClick -= OnPlayerDeath_MultiClick;
        Enemy_MultiClick.OnMultiClickEnemyDead -= OnMultiClickEnemyDead;

        #endregion

        Enemy_Ring.OnPlayerDeath_RingEnemy -= OnPlayerDeath_RingEnemy;
        Enemy_Ring.OnRingEnemyDead -= OnRingEnemyDead;

        #region MultiClickPushback

        Enemy_PushbackMultiClick.OnPlayerDeath_PushbackMultiClick -= OnPlayerDeath_PushbackMultiClick;
        Enemy_PushbackMultiClick.OnPushbackMultiClickEnemyDead -= OnPushbackMultiClickEnemyDead;

        #endregion

        Enemy_Swipe.OnSwipeEnemyDead -= OnSwipeEnemyDead;
        Enemy_Swipe.OnPlayerDeath_SwipeEnemy -= OnPlayerDeath_SwipeEnemy;

        Enemy_BounceBall.OnBounceBallEnemyDead -= OnBounceBallEnemyDead;
        Enemy_BounceBall.OnPlayerDeath_BounceBall -= OnPlayerDeath_BounceBall;

        #region MultiClickSwap

        Enemy_SwapClick.OnSwapClickEnemyDead -= OnSwapClickEnemyDead;
        Enemy_SwapClick.OnPlayerDeath_SwapClick -= OnPlayerDeath_SwapClick;

        #endregion

        #region Boss

        Boss_Worm.OnBossWormDead -= OnBossWormDead;
        Boss_Middle.OnBossMiddleDead -= OnBossMiddleDead;
        Boss_Orb.OnBossOrbDead -= OnBossOrbDead;

        #endregion

    }

    #endregion



    #region Subscriptions

    public void ResetScore()
    {
        // Reuses the game-start reset, which ignores its delay argument, then broadcasts the
        // cleared score of 0 so the display matches.
        OnGameStarted(0);

        if (OnScoreUpdated != null)
            OnScoreUpdated(statsData.game_amt_points);
    }

    public void ResetScoreContinuous()
    {
        // The cast truncates toward zero, e.g. 25 points with a multiplier of 0.5 gives 12.5 and
        // keeps 12.
        statsData.game_amt_points = (int)(statsData.game_amt_points * ChallengeCustomObjectives.ContinuousResetMultiplier);
        // The seamless end before this has rolled the points; the ones kept are not earned again.
        rolled.game_amt_points = statsData.game_amt_points;
    }

    void OnGameEndedSeemless(bool success)
    {
        // The success flag is not used; a seamless end rolls the run's counters and raises the
        // same events as a normal pre-end.
        OnGamePreEnded();
    }

    void OnGameRestartSeemless()
    {
        
    }

    void OnGameStarted(float delay)
    {
        statsData.game_amt_singleclick_kills = 0;
        statsData.game_amt_multiclick_kills = 0;
        statsData.game_amt_pushbackmulticlick_kills = 0;
        statsData.game_amt_ring_kills = 0;
        statsData.game_amt_swipe_kills = 0;
        statsData.game_amt_bounceball_kills = 0;
        statsData.game_amt_swapclick_kills = 0;
        statsData.game_amt_waves_survived = 0;
        statsData.game_amt_points = 0;
        // A fresh snapshot has zero counters, so the first roll of a new game adds the full
        // per-game counts.
        rolled = new StatsData();

        curSwipeKilled = 0;
    }

    void OnGamePreEnded()
    {
        // Each line adds only the growth since the previous roll; e.g. 10 points at the first
        // death adds 10 and sets rolled to 10, and 15 points at the next adds 5.
        statsData.lifetime_amt_singleclick_kills += statsData.game_amt_singleclick_kills - rolled.game_amt_singleclick_kills;
        statsData.lifetime_amt_multiclick_kills += statsData.game_amt_multiclick_kills - rolled.game_amt_multiclick_kills;
        statsData.lifetime_amt_pushbackmulticlick_kills += statsData.game_amt_pushbackmulticlick_kills - rolled.game_amt_pushbackmulticlick_kills;
        statsData.lifetime_amt_ring_kills += statsData.game_amt_ring_kills - rolled.game_amt_ring_kills;
        statsData.lifetime_amt_swipe_kills += statsData.game_amt_swipe_kills - rolled.game_amt_swipe_kills;
        statsData.lifetime_amt_bounceball_kills += statsData.game_amt_bounceball_kills - rolled.game_amt_bounceball_kills;
        statsData.lifetime_amt_waves_survived += statsData.game_amt_waves_survived - rolled.game_amt_waves_survived;
        statsData.lifetime_amt_points += statsData.game_amt_points - rolled.game_amt_points;
        // The JSON round trip builds a separate StatsData, so later changes to statsData do not
        // alter the snapshot the next roll subtracts.
        rolled = JsonUtility.FromJson<StatsData>(JsonUtility.ToJson(statsData));

        // The best score is compared only in Endless outside relaxation mode, and
        // OnBestScoreUpdated fires only when the old best is strictly lower.
        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Endless
            && !ChallengeManager.instance.IsInRelaxationMode())
        {

            if (statsData.best_amt_points < statsData.game_amt_points)
            {
                statsData.best_amt_points = statsData.game_amt_points;

                if (OnBestScoreUpdated != null)
                    OnBestScoreUpdated(statsData.best_amt_points);
            }

        }

        if (OnLifetimeScoreUnlocked != null)
            OnLifetimeScoreUnlocked(statsData.lifetime_amt_points);

        if (OnDeathAmountUpdated != null)
            OnDeathAmountUpdated(statsData.lifetime_amt_deaths_total);

        if (OnRingsAmountUpdated != null)
            OnRingsAmountUpdated(statsData.lifetime_amt_ring_kills);

        if (OnSwipesAmountUpdated != null)
            OnSwipesAmountUpdated(statsData.lifetime_amt_swipe_kills);
    }

    void OnSeemlessSucess()
    {
        // Success takes 5 off the reduction but never below 0, e.g. 3 becomes 0 and 8 becomes 3.
        statsData.difficulty_reduction_value = Mathf.Max(0f, statsData.difficulty_reduction_value - 5f);
    }

    void OnSeemlessFailure()
    {
        // Failure adds 1 but never above 10, e.g. 9.5 becomes 10.
        statsData.difficulty_reduction_value = Mathf.Min(10f, statsData.difficulty_reduction_value + 1f);
    }

    void OnPlayerDeath_Singleclick()
    {
        CustomLogger.Log("Death by SingleClick");

        // Death counters are written straight into lifetime fields, so they do not pass through
        // the roll and are counted once per death.
        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_singleclick++;
    }

    void OnPlayerDeath_MultiClick()
    {
        CustomLogger.Log("Death by Multiclick");

        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_multiclick++;

    }

    void OnPlayerDeath_PushbackMultiClick()
    {
        CustomLogger.Log("Death by PushbackMulticlick");

        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_pushbackmulticlick++;
    }

    void OnPlayerDeath_RingEnemy()
    {
        CustomLogger.Log("Death by Ring");
        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_ring++;
    }

    void OnPlayerDeath_SwipeEnemy()
    {
        CustomLogger.Log("Death by Swipe");
        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_swipe++;
    }

    void OnPlayerDeath_BounceBall()
    {
        CustomLogger.Log("Death by Bounceball");

        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_bounceball++;
    }

    void OnPlayerDeath_Objective()
    {
        CustomLogger.Log("Death by Objective");

        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_objectives++;
    }

    void OnPlayerDeath_SwapClick()
    {
        CustomLogger.Log("Death by SwapClick");

        statsData.lifetime_amt_deaths_total++;
        statsData.lifetime_amt_deaths_swapclick++;
    }

    #endregion

    #region Enemy Feedbacks

    void OnSingleClickEnemyDead(SingleClickDeathStruct deathStruct)
    {
        // In the Christmas challenge single-click kills always score, whatever the enemy reported.
        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Christmas)
            deathStruct.giveScore = true;

        statsData.game_amt_singleclick_kills++;

        if (deathStruct.giveScore)
        {
            statsData.game_amt_points += PointsForSingleClick;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    }
    /// <summary>
    /// Each kill increments the kill counter; points come only when giveScore is set and scale with
    /// the clicks reported, one point per click here.
    /// </summary>
    void OnMultiClickEnemyDead(MultiClickDeathStruct multiClickStruct)
    {
        statsData.game_amt_multiclick_kills++;

        if (multiClickStruct.giveScore)
        {
            statsData.game_amt_points += multiClickStruct.amtClicks * PointsForMultiClickPerClick;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    }

    void OnPushbackMultiClickEnemyDead(MultiClickDeathStruct pushbackmultiClickStruct)
    {
        statsData.game_amt_pushbackmulticlick_kills++;

        if (pushbackmultiClickStruct.giveScore)
        {
            // Pushback kills pay 2 per click, e.g. 3 clicks adds 6 points.
            statsData.game_amt_points += pushbackmultiClickStruct.amtClicks * PointsForPushbackMultiClickPerClick;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    }
    void OnRingEnemyDead(bool giveScore)
    {
        // In the Christmas challenge ring kills never score, though they are still counted as
        // kills.
        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Christmas)
        {
            giveScore = false;
        }

        statsData.game_amt_ring_kills++;

        if (giveScore)
        {
            statsData.game_amt_points += PointsForRing;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    }

    void OnSwipeEnemyDead(SwipeDeathStruct deathStruct)
    {
        statsData.game_amt_swipe_kills++;

        if (deathStruct.giveScore)
        {
            // Only scoring swipe kills advance the count; with SwipesForPoint at 2, the first kill
            // sets it to 1 and the second resets it to 0 and awards a point.
            curSwipeKilled++;

            if (curSwipeKilled >= SwipesForPoint)
            {
                curSwipeKilled = 0;
                // The swipe reward is a fixed single point, not taken from a points field.
                statsData.game_amt_points++;

                if (OnScoreUpdated != null)
                    OnScoreUpdated(statsData.game_amt_points);
            }

        }
    }

    void OnBounceBallEnemyDead(Vector2 position = new Vector2())
    {
        // Bounce-ball kills are counted but never change the score or raise OnScoreUpdated.
        statsData.game_amt_bounceball_kills++;
    }

    void OnSwapClickEnemyDead(SwapClickDeathStruct deathStruct)
    {
        statsData.game_amt_swapclick_kills++;

        if (deathStruct.giveScore)
        {
            // Swap-click kills pay 2 per click when giveScore is set, e.g. 4 clicks adds 8 points.
            statsData.game_amt_points += deathStruct.amtClicks * PointsForSwapClickPerClick;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    } 

    #endregion

    #region Boss Feedback

    void OnBossWormDead(int hp)
    {
        eChallenges currChallenge = GameManager.instance.GetChallengeManager().GetCurrentChallenge();

        // Boss points are awarded only in Endless mode while a game is running; otherwise the kill
        // changes no statistic.
        if (ChallengeManager.instance.IsInEndlessMode()
            && GameManager.instance.GetIsGameStarted())
        {
            // The reward amount is read from the spawner at kill time rather than kept in this
            // class.
            statsData.game_amt_points += EnemySpawner.instance.EndlessScoreForWormBoss;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }

    }

    void OnBossMiddleDead()
    {
        eChallenges currChallenge = GameManager.instance.GetChallengeManager().GetCurrentChallenge();

        if (ChallengeManager.instance.IsInEndlessMode()
            && GameManager.instance.GetIsGameStarted())
        {
            // The middle boss follows the same rule as the worm, with its own reward read from the
            // spawner.
            statsData.game_amt_points += EnemySpawner.instance.EndlessScoreForMiddleBoss;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    }

    void OnBossOrbDead()
    {
        eChallenges currChallenge = GameManager.instance.GetChallengeManager().GetCurrentChallenge();

        if (ChallengeManager.instance.IsInEndlessMode()
            && GameManager.instance.GetIsGameStarted())
        {
            // The orb boss also pays only in a running Endless game, taking its reward from the
            // spawner's orb value.
            statsData.game_amt_points += EnemySpawner.instance.EndlessScoreForOrbmBoss;

            if (OnScoreUpdated != null)
                OnScoreUpdated(statsData.game_amt_points);
        }
    } 

    #endregion

}
