/*
 * Base for pooled enemies that show a child named Visuals only while active. Subclasses handle
 * taps and report them through OnEnemyClicked, and player death or a game end sends an active
 * enemy back to its pool and resets it.
 */
using System;
using DG.Tweening;
using Lean.Touch;
using UnityEngine;

public abstract class Enemy : IPoolable
{
    /// <summary>
    /// Raised with the enemy and its remaining time when a subclass calls MakeFingerTapRequest.
    /// </summary>
    public static event Action<Enemy, float> OnEnemyClicked;

    protected bool _isActive;
    protected bool _isLeft;

    protected GameObject _visualsGO;
    protected Transform _transform;

    protected float _initialLifetime;

    protected bool _isNotMoving;

    public bool IsLeft
    {
        get
        {
            return _isLeft;
        }
    }

    protected bool _giveScore = true;

    /// <summary>
    /// Needs a child named Visuals, because Transform.Find returns null when that child is missing
    /// and the .gameObject access then throws. OverridePoolType runs last, after the fields are
    /// set.
    /// </summary>
    public virtual void Awake()
    {
        _transform = transform;
        _visualsGO = transform.Find("Visuals").gameObject; 
        _visualsGO.SetActive(false);
        _isActive = false;
        OverridePoolType();
    }

    public virtual void StartEnemy(Vector3 startPosition, float enemyLifetime = 2f, bool giveScore = true)
    {
        _isActive = true;
        _visualsGO.SetActive(true);
        _giveScore = giveScore;
        _initialLifetime = enemyLifetime;
    }

    public override void PoolingSetup()
    {
        
    }

    /// <summary>
    /// Stops coroutines and transform tweens so a reused instance carries nothing over from its
    /// last use.
    /// </summary>
    public override void PoolingReset()
    {
        StopAllCoroutines();
        DOTween.Kill(_transform);
        _isActive = false;
        _visualsGO.SetActive(false);
    }

    /// <summary>
    /// Four events lead to OnCharacterDeath, so it can be called more than once.
    /// </summary>
    public virtual void OnEnable()
    {
        PlayerManager.RegisterTapCallbacks(OnFingerTap);
        PlayerManager.OnCharacterDeath += OnCharacterDeath;
        PlayerManager.OnCharacterDeathTutorial += OnCharacterDeath;
        GameManager.OnGamePreEnded += OnCharacterDeath;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
    }

    public virtual void OnDisable()
    {
        LeanTouch.OnFingerTap -= OnFingerTap;
        LeanTouch.OnFingerDown -= OnFingerTap;
        PlayerManager.OnCharacterDeath -= OnCharacterDeath;
        PlayerManager.OnCharacterDeathTutorial -= OnCharacterDeath;
        GameManager.OnGamePreEnded -= OnCharacterDeath;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
    }

    protected void MakeFingerTapRequest(float timeLeft)
    {
        if (OnEnemyClicked != null)
        {
            OnEnemyClicked(this, timeLeft);
        }
    }

    private void OnGameEndedSeemless(bool success)
    {
        if (!TutorialManager.WasInTutorial)
            OnCharacterDeath();
    }

    /// <summary>
    /// Clearing _isActive before recycling makes repeat calls do nothing.
    /// </summary>
    public virtual void OnCharacterDeath()
    {
        if (_isActive)
        {
            _isActive = false;
            RecycleGameObject();
            PoolingReset();
        }
    }    

    public abstract void OnFingerTap(LeanFinger finger);
    public abstract void OnFingerTapValidated();

    public abstract void OverridePoolType();
}
