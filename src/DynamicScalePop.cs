/*
 * Scales the object up briefly and lets it ease back to its original scale. It does this on a
 * steady or randomized timer, and also on score or time-left events when the current challenge
 * type calls for them. Every trigger starts PopScaleIn. That method tweens up to a peak over
 * popInTime, then hands off to PopScaleOut, which lerps back to the scale captured in Awake. The
 * _inPopInAnim flag makes triggers that arrive during a pop-in do nothing, and a new pop-in stops
 * any running pop-out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DynamicScalePop : MonoBehaviour
{
    public bool updateOnObjective = true;
    
    public float baseFrequency = 1.5f;
    public bool useFrequencyRange;
    public Vector2 baseFrequencyRange;
    public float scaleMultiplicator = 1.5f;

    public float popInTime = 0.1f;
    public float popOutTime = 0.2f;

    public bool randomizeParams;
    public float randomizeFactor = 0.25f;//percentage

    /// <summary>
    /// Captured in Awake before any pop, so every pop-out returns to the scale the object had at
    /// startup.
    /// </summary>
    private Vector3 _baseScale;
    private Vector3 _maxScale;
    private Transform _transform;
    private bool _inPopInAnim = false;
    private bool _inPopOutAnim = false;
    Coroutine PopScaleOutCoroutine;

    /// <summary>
    /// Built on every enable from the current popInTime and baseFrequency, so edits made to those
    /// while enabled do not change these waits until the next enable.
    /// </summary>
    WaitForSeconds PopInTimeWaitCoroutine;
    WaitForSeconds FrequencyWaitCoroutine;

    #region unity methods
    private void OnEnable()
    {
        if (updateOnObjective)
        { 
            StatsManager.OnScoreUpdated += OnScoreUpdated;
            ChallengeCustomObjectives.OnTimeLeftUpdate += OnTimeLeftUpdate;
        }

        // Clears coroutines and flags left from an earlier enable, so a half-finished pop cannot
        // leave _inPopInAnim stuck at true.
        StopAllCoroutines();
        _inPopInAnim = false;
        _inPopOutAnim = false;
        PopInTimeWaitCoroutine = new WaitForSeconds(popInTime);
        // The period is the inverse of the frequency, so the default 1.5 gives a pop every 0.667
        // seconds.
        FrequencyWaitCoroutine = new WaitForSeconds(1.0f / baseFrequency);

        if (!useFrequencyRange)
        {
            StartCoroutine(BaseFrequencyPop());
        }
        else
        {
            StartCoroutine(BaseFrequencyPopRange());
        }
    }
    private void OnDisable()
    {
        if (updateOnObjective)
        { 
            StatsManager.OnScoreUpdated -= OnScoreUpdated;
            ChallengeCustomObjectives.OnTimeLeftUpdate -= OnTimeLeftUpdate;
        }
        StopAllCoroutines();
    }

    private void Awake()
    {
        _transform = transform;
        _baseScale = _transform.localScale;
    }
    #endregion

    #region callbacks
    private void OnScoreUpdated(int score)
    {
        // Score pops happen only in Scoring challenges or in Endless.
        if (ChallengeCustomObjectives.currentChallengeType == eChallengType.Scoring
            || ChallengeCustomObjectives.currentChallengeType == eChallengType.Endless)
        {
            StartCoroutine(PopScaleIn());
        }
    }

    /// <summary>
    /// Time-left pops happen only in Survive or TimeAttack challenges.
    /// </summary>
    private void OnTimeLeftUpdate(int timeLeft)
    {
        if (ChallengeCustomObjectives.currentChallengeType == eChallengType.Survive
            || ChallengeCustomObjectives.currentChallengeType == eChallengType.TimeAttack)
        {
        	StartCoroutine(PopScaleIn());
        }
    }
    #endregion

    #region private methods
    private IEnumerator BaseFrequencyPop()
    {
        // Setting baseFrequency to 0 or below at runtime ends this loop after its current wait.
        while (baseFrequency > 0.0f)
        {
            StartCoroutine(PopScaleIn());
            yield return FrequencyWaitCoroutine;
        }
    }

    private IEnumerator BaseFrequencyPopRange()
    {
        while (true)
        {
            // A new frequency is drawn for each pop. For example, with a range of (1, 2) the wait
            // falls between 0.5 and 1 seconds. The 0.01 floor keeps the divisor positive, which
            // caps the wait at 100 seconds.
            float freq = Mathf.Max(0.01f, UnityEngine.Random.Range(baseFrequencyRange.x, baseFrequencyRange.y));
            StartCoroutine(PopScaleIn());
            yield return new WaitForSeconds(1.0f / freq);
        }
    }

    private IEnumerator PopScaleIn()
    {
        // A trigger that arrives while a pop-in runs is dropped rather than queued.
        if (!_inPopInAnim)
        {
            float realScaleMultFactor = scaleMultiplicator;
            if (randomizeParams)
            {
                // Varies the multiplier by up to randomizeFactor of itself; with 1.5 and 0.25 the
                // peak factor lands between 1.125 and 1.875.
                realScaleMultFactor += UnityEngine.Random.Range(-scaleMultiplicator * randomizeFactor, scaleMultiplicator * randomizeFactor);
            }

            // Stopping a running pop-out lets the new pop-in tween start from whatever scale the
            // object has reached.
            if (PopScaleOutCoroutine != null)
            {
                StopCoroutine(PopScaleOutCoroutine);
            }
            
            _inPopInAnim = true;
            _maxScale = _baseScale * realScaleMultFactor;

            Tween t = _transform.DOScale(_maxScale, popInTime);
            yield return PopInTimeWaitCoroutine;

            // The tween is killed and the exact peak is set once popInTime has passed, so the
            // pop-out always starts from _maxScale.
            t.Kill();
            _transform.localScale = _maxScale;

            PopScaleOutCoroutine = StartCoroutine(PopScaleOut());
            _inPopInAnim = false;
        }
        yield return null;
    }

    private IEnumerator PopScaleOut()
    {
        float realPopOutTime = popOutTime;
        if (randomizeParams)
        {
            // Varies the duration the same way as the peak; a popOutTime of 0.2 with a factor of
            // 0.25 gives 0.15 to 0.25 seconds.
            realPopOutTime += Random.Range(-popOutTime * randomizeFactor, popOutTime * randomizeFactor);
        }

        _inPopOutAnim = true;
        Vector3 startScale = _transform.localScale;

        // The step is the frame's share of the duration; at 60 frames per second with 0.2 seconds,
        // i rises by about 0.083 per frame, so the lerp takes about 12 frames.
        for (float i = 0.0f; i < 1.0f; i+= Time.deltaTime/ realPopOutTime)
        {
            _transform.localScale = Vector3.Lerp(startScale, _baseScale, i);
            yield return null;
        }
        // Sets the exact base scale, because the loop ends before i reaches 1.
        _transform.localScale = _baseScale;
        _inPopOutAnim = false;
    }
    #endregion
}
