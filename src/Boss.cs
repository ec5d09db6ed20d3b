/*
 * Abstract base for bosses driven by touch input. Awake caches the transform and hides the child
 * named Visuals. The visuals stay hidden until StartBoss marks the boss active and shows them.
 * While enabled, the boss is hooked to tap, swipe, drag and both character-death events.
 * Subclasses interpret that input and report a chosen index through MakeFingerTapRequest, which
 * raises the static OnBossClicked event. Any character death ends the boss by destroying its whole
 * GameObject.
 */
using System;
using System.Collections;
using Lean.Touch;
using UnityEngine;

public abstract class Boss : MonoBehaviour
{
   
    /// <summary>
    /// Static, so listeners subscribe once for every boss; the Boss argument tells which one raised
    /// it.
    /// </summary>
    public static event Action<Boss, int> OnBossClicked;

    
    protected bool _isActive;
    protected GameObject _visualsGO;
    protected Transform _transform;

    
    protected abstract IEnumerator Animation_Spawn();
    protected abstract IEnumerator Animation_Hit();
    protected abstract IEnumerator Animation_Death();

    public abstract void OnFingerTap(LeanFinger finger);
    public abstract void OnFingerSwipe(LeanFinger finger);
    public abstract void OnFingerDragged(LeanFinger finger);
    
    public abstract void OnFingerTapValidated(int index);



    public virtual void Awake()
    {
        _transform = transform;
        _visualsGO = transform.Find("Visuals").gameObject;
        
        _visualsGO.SetActive(false);
        _isActive = false;
    }


    public virtual void StartBoss()
    {
        _isActive = true;
        _visualsGO.SetActive(true);

    }


    public virtual void OnEnable()
    {
        PlayerManager.RegisterTapCallbacks(OnFingerTap);
        LeanTouch.OnFingerSwipe += OnFingerSwipe;
        LeanTouch.OnFingerDragged += OnFingerDragged;
        PlayerManager.OnCharacterDeath += OnCharacterDeath;
        PlayerManager.OnCharacterDeathTutorial += OnCharacterDeath;
    }

    public virtual void OnDisable()
    {
        LeanTouch.OnFingerTap -= OnFingerTap;
        LeanTouch.OnFingerDown -= OnFingerTap;
        LeanTouch.OnFingerSwipe -= OnFingerSwipe;
        LeanTouch.OnFingerDragged -= OnFingerDragged;
        PlayerManager.OnCharacterDeath -= OnCharacterDeath;
        PlayerManager.OnCharacterDeathTutorial -= OnCharacterDeath;
    }

    public virtual void OnCharacterDeath()
    {
        _isActive = false;
        Destroy(gameObject);
    }

    protected void MakeFingerTapRequest(int index)
    {
        OnBossClicked?.Invoke(this, index);
    }
}
