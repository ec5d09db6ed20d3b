/*
 * Runs a multi-phase orb boss that hides behind a shield which player taps wear down. The spawn
 * animation builds the visuals, starts a looping wander tween, raises the shield and starts the
 * side-watch and attack coroutines. A validated tap goes to the shield while _shieldDown is false
 * and to the body once it is true. Breaking the shield opens the body to hits, and each body hit
 * advances _curPhase, which indexes every per-phase array. When _curPhase reaches _phases the
 * death animation runs instead of the hit animation. Static events report spawn, hits, shield
 * break, side switches and death to any listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Lean.Touch;
using UnityEngine;
using Random = UnityEngine.Random;

public class Boss_Orb : Boss
{
    /// <summary>
    /// Static, so a handler receives these events from every orb boss instance; each one is raised
    /// only after a null check for subscribers.
    /// </summary>
    public static event Action              OnBossOrbSpawned;
    public static event Action              OnBossOrbHit;
    public static event Action              OnBossOrbHitShield;
    public static event Action              OnSFXBossOrbBreakShield;
    public static event Action              OnBossOrbDead;
    public static event Action              OnBossOrbSwitchSide;
    public static event Action              OnPlayerDeath_BossOrb;

    public GameObject                       Prefab_BossVisualGO                 = default;
    public GameObject                       Prefab_ShieldVisualGO               = default;
    public GameObject                       Prefab_SpawnGO                      = default;
    public GameObject                       Prefab_HitGO                        = default;
    public GameObject                       Prefab_ShieldHitGO                  = default;
    public GameObject                       Prefab_ShieldDown                   = default;
    public GameObject                       Prefab_DeathGO                      = default;
    public GameObject                       Prefab_SpawningEnemiesParticleGO    = default;
    public GameObject                       Prefab_EnemyOneTapTrail;

    public ParticleSystem                   ShieldHit_Particles                 = default;

    /// <summary>
    /// Created under _visualsGO by SpawnShield and Animation_Spawn; the shield one is destroyed and
    /// replaced whenever a new shield is raised.
    /// </summary>
    private GameObject                      _shieldVisualGO                     = default;
    private GameObject                      _bossVisualGO                       = default;

    /// <summary>
    /// Every shield scale tween is built on this sequence, and each new one kills the previous
    /// sequence first so that two scale tweens never fight over the same transform.
    /// </summary>
    private Sequence                        _shieldAnimSequence                 = default;
    [SerializeField]
    protected bool                          _spawnEnemiesOnDeath                = default;
    [SerializeField]
    protected bool                          _autoDamageOnShieldDown             = default;

    /// <summary>
    /// Blocks both shield and body damage while set; it is raised during shield break, hit
    /// animation and death.
    /// </summary>
    protected bool                          _isImmune                           = false;
    protected int                           _curPhase                           = default;

    [SerializeField]
    [Header("Phases Stats")]
    protected int                           _phases                             = 3;
    [SerializeField]
    protected int                           _bounceBallPerPhase                 = 1;
    [SerializeField]
    protected Vector2                       _shieldHpExtremes                   = new Vector2(50f, 150f);
    [SerializeField]
    protected Vector2                       _shieldRegenExtremes                = new Vector2(10f, 20f);
    [SerializeField]
    protected Vector2                       _shieldAnimScaleExtremes            = new Vector2(.5f, 1f);
    /// <summary>
    /// Here x is larger than y, so the wait before following a side change shrinks over the phases:
    /// 1.3, 1.05 and 0.8 seconds with three phases.
    /// </summary>
    [SerializeField]
    protected Vector2                       _timeSameLocationMovementExtremes   = new Vector2(1.3f, .8f);
    [SerializeField]
    protected Vector2                       _attackAmtEnemySpawnedExtremes      = new Vector2(3f, 5f);
    /// <summary>
    /// Sets how finely the spawns in the hit animation are spaced across _enemyHitAnimDelay.
    /// </summary>
    [SerializeField]
    protected int                           _enemySpawnsDuringInHitAnim         = 8;

    /// <summary>
    /// Tap radius in world units, measured from the boss centre in OnFingerTap.
    /// </summary>
    protected float                         _radius                             = 1.75f;

    protected float[]                       _shieldHp                           = default;
    protected float[]                       _shieldRegenPerSecond               = default;
    [SerializeField]
    protected float                         _curShieldHp                        = 50f;

    protected bool                          _shieldDown                         = default;

    /// <summary>
    /// With the default 50 first-phase HP, five taps break a fresh shield, while 150 HP in the last
    /// phase takes fifteen, plus whatever regeneration restores between taps.
    /// </summary>
    protected float                         _shieldDamagePerTap                 = 10f;
    protected float                         _shieldRegenCooldown                = 5f;
    protected float                         _attacksDelay                       = 5f;
    protected float                         _enemyHitAnimDelay                  = 3f;
    protected float                         _shieldDestroyAnimTime              = 0.65f;
    protected float                         _shieldSpawnAnimTime                = 0.5f;
    protected float                         _shieldHitAnimTime                  = 0.35f;
    protected int[]                         _attackAmtEnemySpawned              = default;
    /// <summary>
    /// Derived in Initialize as _enemyHitAnimDelay divided by _enemySpawnsDuringInHitAnim.
    /// </summary>
    protected float                         _enemySpawnsDelayInHitAnim          = default;

    private Sequence                        _moveSequence                       = default;
    private float                           _switchSideSpeed                    = 1.2f;
    /// <summary>
    /// True when the boss is on the left half; Initialize starts it on the side opposite the
    /// player.
    /// </summary>
    private bool                            _isLeft                             = default;
    private bool                            _switchingSide                      = false;
    private float                           _radiusAroundPlayer                 = 3.5f;
    private float[]                         _timeSameLocationForMovement        = default;
    /// <summary>
    /// Angles in radians: the wander angle is clamped to within 0.95 of the base, and past 0.95 ×
    /// 0.8 = 0.76 the next step is forced back toward the base.
    /// </summary>
    private float                           _maxCirculatMovementDeviation       = .95f;
    private float                           _maxRatioForMovement                = .8f;
    private Vector2                         _circularMovementIncrementsRange    = new Vector2(.66f, 1.48f);
    private float                           _baseCircularMovementPosition       = default;
    private float                           _currentCircularMovement            = default;
    /// <summary>
    /// Toggled on every FindNewPosition call so that consecutive wander steps alternate direction.
    /// </summary>
    private bool                            _lastCircularAddPositive            = default;

    private Coroutine                       HandleSwitchSideMovementCoroutine   = default;
    private Coroutine                       HandleAttacksCoroutine              = default;
    private Coroutine                       HandleShieldDownCoroutine           = default;
    private Coroutine                       HandleShieldRegenCoroutine          = default;
    
    [HideInInspector] 
    public  bool                             isInDeadAnimation                  = default;

    
    public override void Awake()
    {
        base.Awake();
    }

    public override void OnEnable()
    {
        base.OnEnable();
    }

    public override void OnDisable()
    {
        base.OnDisable();
    }

    /// <summary>
    /// Initialize must run first because the spawn animation, FindNewPosition and SpawnShield all
    /// index the per-phase arrays it allocates.
    /// </summary>
    public override void StartBoss()
    {
        Initialize();
        StartCoroutine(Animation_Spawn());
        base.StartBoss();
    }

    private void Initialize()
    {
        isInDeadAnimation           = false;
        _shieldHp                   = new float[_phases];
        _shieldRegenPerSecond       = new float[_phases];
        _timeSameLocationForMovement= new float[_phases];
        _attackAmtEnemySpawned      = new int[_phases];

        // t runs from 0 to 1 across phases, and the 1f keeps the division in floats. With three
        // phases and the defaults, shield HP is 50, 100, 150, regen is 10, 15, 20 per second, and
        // enemies per attack are (int)3, 4, 5.
        if (_phases > 1)
        {
            for (int i = 0; i < _phases; i++)
            {
                _shieldHp[i] = Mathf.Lerp(_shieldHpExtremes.x, _shieldHpExtremes.y, i / (_phases - 1f));
                _shieldRegenPerSecond[i] = Mathf.Lerp(_shieldRegenExtremes.x, _shieldRegenExtremes.y, i / (_phases - 1f));
                _timeSameLocationForMovement[i] = Mathf.Lerp(_timeSameLocationMovementExtremes.x, _timeSameLocationMovementExtremes.y, i / (_phases - 1f));
                _attackAmtEnemySpawned[i] = (int)Mathf.Lerp(_attackAmtEnemySpawnedExtremes.x, _attackAmtEnemySpawnedExtremes.y, i / (_phases - 1f));
            }
        }
        else
        {
            _shieldHp[0] = _shieldHpExtremes.y;
            _shieldRegenPerSecond[0] = _shieldRegenExtremes.y;
            _timeSameLocationForMovement[0] = _timeSameLocationMovementExtremes.y;
            _attackAmtEnemySpawned[0] = (int)_attackAmtEnemySpawnedExtremes.y;
        }

        _isLeft                     = !PlayerManager.isLeft;

        // This overwrites the field itself, so the shorter 0.5 s hit animation stays in effect for
        // the rest of this boss's life.
        if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Christmas)
        {
            _enemyHitAnimDelay = 0.5f;
        }

        // The default is 3 / 8 = 0.375 s between spawns, or 0.5 / 8 = 0.0625 s in the Christmas
        // challenge.
        _enemySpawnsDelayInHitAnim  = _enemyHitAnimDelay / _enemySpawnsDuringInHitAnim;
    }
    
    /// <summary>
    /// Stops any running copies before restarting, so after a hit only one side-watch loop and one
    /// attack loop are left running.
    /// </summary>
    private void StartMovementCoroutines()
    {
        if (HandleSwitchSideMovementCoroutine != null)
        {
            StopCoroutine(HandleSwitchSideMovementCoroutine);
        }
        if (HandleAttacksCoroutine != null)
        {
            StopCoroutine(HandleAttacksCoroutine);
        }

        HandleSwitchSideMovementCoroutine   = StartCoroutine(HandleSwitchSideMovement());
        HandleAttacksCoroutine              = StartCoroutine(HandleAttacks());
    }

    /// <summary>
    /// Runs every frame. When the boss and player sides differ and no switch is under way, timer
    /// rises from 0 to 1 at deltaTime divided by the phase wait, which is about 1.3 s in phase 0.
    /// The boss switches only if the sides still differ at the end of the wait.
    /// </summary>
    private IEnumerator HandleSwitchSideMovement()
    {
        while (true)
        {
            if (!_switchingSide && _isLeft != PlayerManager.isLeft)
            {
                //Wait a bit on last position before goind to opposite side.
                bool    stillOppositeSide = true;
                
                for (float timer = 0; timer <= 1; timer += Time.deltaTime / _timeSameLocationForMovement[_curPhase])
                {
                    if (_isLeft == PlayerManager.isLeft)
                    {
                        stillOppositeSide = false;
                        break;
                    }
                    yield return null;
                }

                if (stillOppositeSide)
                {
                    SwitchSide();
                }
            }

                // Yielding each frame keeps the endless loop from stalling the main thread.
                yield return null;
        }
    }
    
    /// <summary>
    /// Flipping _isLeft at once stops the watch loop from triggering again. _switchingSide also
    /// blocks a new switch until FindNewPosition clears it.
    /// </summary>
    private void SwitchSide()
    {
        if (OnBossOrbSwitchSide != null)
            OnBossOrbSwitchSide.Invoke();
        
        _isLeft = !_isLeft;
        _switchingSide = true;
        // The wander tween is killed so that it does not compete with the mirror move across x =
        // 0, which takes _switchSideSpeed seconds.
        _moveSequence.Kill();
        
        _moveSequence = DOTween.Sequence();
        _moveSequence
            .Append(_transform.DOMove(new Vector3(-_transform.position.x, _transform.position.y, _transform.position.z), _switchSideSpeed).SetEase(Ease.InOutQuad))
            .OnComplete(FindNewPosition);
    }

    /// <summary>
    /// Chooses the next wander angle, places it on a 3.5-unit circle around the player's right
    /// target, mirrors it to the left half if needed, and tweens there over 3 s. Completing that
    /// tween calls this method again, so wandering repeats until a switch kills the sequence.
    /// </summary>
    private void FindNewPosition()
    {
        _switchingSide = false;

        // Past the 0.76 band the direction is forced back toward the base. For example, with base
        // 0 and current 0.8, the flag becomes true, the step is negated (say −1.0, giving −0.2),
        // and the next step is positive.
        if (_currentCircularMovement < _baseCircularMovementPosition - (_maxCirculatMovementDeviation * _maxRatioForMovement))
        {
            _lastCircularAddPositive = false;
        }
        if (_currentCircularMovement > _baseCircularMovementPosition + (_maxCirculatMovementDeviation * _maxRatioForMovement))
        {
            _lastCircularAddPositive = true;
        }
        
        
        float   additionalPosition      = Random.Range(_circularMovementIncrementsRange.x, _circularMovementIncrementsRange.y);
        
        if (_lastCircularAddPositive)
            additionalPosition *= -1;

        _lastCircularAddPositive = !_lastCircularAddPositive;
        
        
        _currentCircularMovement += additionalPosition;
        // The clamp keeps the angle within ±0.95 rad of the base even after a large random step.
        _currentCircularMovement = Mathf.Clamp(_currentCircularMovement, _baseCircularMovementPosition - _maxCirculatMovementDeviation, _baseCircularMovementPosition + _maxCirculatMovementDeviation);

        Vector3 targetPosition = new Vector3(
            (float)Math.Cos(_currentCircularMovement) * _radiusAroundPlayer,
            (float)Math.Sin(_currentCircularMovement) * _radiusAroundPlayer, 0);
        
        targetPosition          += PlayerManager.GetTargetRightPosition();
        targetPosition          = EnemySpawner.ModifyPositionBasedOnScreenRatio(targetPosition);
        if (_isLeft)
        {
            targetPosition.x    *= -1;
        }
        
        _moveSequence.Kill();
        
        _moveSequence = DOTween.Sequence();
        _moveSequence
            .Append(_transform.DOMove(targetPosition, 3f).SetEase(Ease.InOutQuad))
            .OnComplete(FindNewPosition);
    }

    /// <summary>
    /// The spawn count is read before the 5 s wait, so a phase change during the wait does not
    /// affect this round. Sides alternate by index: with three spawns the order is opposite, player
    /// side, opposite.
    /// </summary>
    private IEnumerator HandleAttacks()
    {
        while (true)
        {
            int amtSpawns = _attackAmtEnemySpawned[_curPhase];
            
            yield return new WaitForSeconds(_attacksDelay);
            for (int i = 0; i < amtSpawns; i++)
            {
                bool isLeft = i % 2 == 1 ? PlayerManager.isLeft : !PlayerManager.isLeft;
                SpawnOneTap(isLeft);
            }
        }
    }

    /// <summary>
    /// Random.Range(.25, −.25) × 2π gives an angle between −π/2 and π/2, which is the right half of
    /// a circle of OneClick_Distance around the player's right target. The x value is then mirrored
    /// for the left side.
    /// </summary>
    private void SpawnOneTap(bool isLeft)
    {
        Instantiate(Prefab_SpawningEnemiesParticleGO, _transform);

        float   angle       = Random.Range(.25f, -.25f) * Mathf.PI * 2;
        Vector3 pos         = new Vector3((float)Math.Cos(angle) * EnemySpawnerWaves.OneClick_Distance, (float)Math.Sin(angle) * EnemySpawnerWaves.OneClick_Distance, 0);
        
        pos                 += PlayerManager.GetTargetRightPosition();
        if (isLeft)
        {
            pos.x *= -1;
        }

        float   prependSpawnDelay   = 2f;
        // Alt Gameobject
        GameObject enemyGO = EnemySpawner.instance.SpawnOneClickEnemyWithPrependSpawnAnim(EnemySpawnerWaves.OneClick_Duration, _transform.position, prependSpawnDelay, pos);

        var trail = Instantiate(Prefab_EnemyOneTapTrail, enemyGO.transform);
        trail.GetComponent<DestroyOnTimer>().OverrideTime(prependSpawnDelay);
    }

    private void SpawnBounceBall()
    {
        // A very large duration paired with a fixed speed of 3.
        float   duration    = 10000000;
        float   speed       = 3;
        
        EnemySpawner.instance.SpawnBounceBall(_transform.position, duration, speed);
    }
    
    
    /// <summary>
    /// Immunity is set before anything else so repeated validated taps during the hit or death
    /// sequence are ignored. Stopping the shield-down routine also cancels a pending shield
    /// respawn. With three phases, the third body hit raises _curPhase to 3 and triggers death.
    /// </summary>
    private void OnBossHit()
    {
        if (_isImmune)
            return;

        _isImmune = true;
        
        if (HandleSwitchSideMovementCoroutine != null)
        {
            StopCoroutine(HandleSwitchSideMovementCoroutine);
        }
        if (HandleAttacksCoroutine != null)
        {
            StopCoroutine(HandleAttacksCoroutine);
        }

        if (HandleShieldDownCoroutine != null)
        {
            StopCoroutine(HandleShieldDownCoroutine);
        }
        _curPhase++;
        
        if (_curPhase >= _phases)
            OnBossDeath();
        else
            StartCoroutine(Animation_Hit());
    }
    
    private void OnShieldHit()
    {
        if (_isImmune)
            return;

        // Shield hit effect, spawned at the boss position without a parent.
        Instantiate(Prefab_ShieldHitGO, _transform.position, Quaternion.identity);
        
        _curShieldHp -= _shieldDamagePerTap;
        // StartCoroutine runs HandleShieldDown up to its first yield at once, so _isImmune and
        // _shieldDown are already set when this method returns. Regeneration and attacks are
        // stopped first.
        if (_curShieldHp <= 0)
        {
            if (OnSFXBossOrbBreakShield != null)
                OnSFXBossOrbBreakShield.Invoke();
            
            if (HandleShieldRegenCoroutine != null)
                StopCoroutine(HandleShieldRegenCoroutine);
            if (HandleAttacksCoroutine != null)
                StopCoroutine(HandleAttacksCoroutine);

            HandleShieldDownCoroutine = StartCoroutine(HandleShieldDown());
        }
        else
        {
            if (OnBossOrbHitShield != null)
                OnBossOrbHitShield.Invoke();

            if (_shieldVisualGO != null)
            {
                _shieldAnimSequence.Kill();
                _shieldAnimSequence = DOTween.Sequence();
                // The punch goes to 1.4× the HP-based size over 35% of 0.35 s and eases back over
                // the remaining 65%. Since HP has just dropped, the shield ends slightly smaller.
                _shieldAnimSequence.Append(_shieldVisualGO.transform.DOScale(GetTargetShieldSize() * 1.4f, _shieldHitAnimTime * .35f));
                _shieldAnimSequence.Append(_shieldVisualGO.transform.DOScale(GetTargetShieldSize(), _shieldHitAnimTime * 0.65f).SetEase(Ease.InCubic));
            
                if (_spawnEnemiesOnDeath)
                {
                    // Insert at times 0 and 0.35 × _shieldHitAnimTime lines the boss-visual pulse
                    // up with the two halves of the shield punch.
                    _shieldAnimSequence.Insert(0, _bossVisualGO.transform.DOScale(Vector3.one * 2.5f, _shieldHitAnimTime * .35f));
                    _shieldAnimSequence.Insert(_shieldHitAnimTime * 0.35f, _bossVisualGO.transform.DOScale(Vector3.one, _shieldHitAnimTime * 0.65f).SetEase(Ease.InCubic));
                }
            
                // The integer Random.Range excludes its maximum, so this emits 3 or 4 particles.
                ShieldHit_Particles.Emit(Random.Range(3, 5));
            }
        }
    }
    
    private void OnBossDeath()
    {
        isInDeadAnimation = true;
        // Stops regeneration, attacks, the side watch and any hit routine so that nothing acts on
        // _curPhase after it has passed the last phase.
        StopAllCoroutines();
        StartCoroutine(Animation_Death());
    }

    
    /// <summary>
    /// Resets the shield to full HP for the current phase and restarts regeneration. Attacks
    /// restart here only when _spawnEnemiesOnDeath is false, which matters on the cooldown respawn
    /// path where StartMovementCoroutines is not called. The visual grows from zero to 1.3× full
    /// size over 0.3 s, then settles at full size over 0.2 s.
    /// </summary>
    private void SpawnShield()
    {
        Destroy(_shieldVisualGO);

        HandleShieldRegenCoroutine  = StartCoroutine(HandleShieldRegen());
        if (!_spawnEnemiesOnDeath)
            HandleAttacksCoroutine      = StartCoroutine(HandleAttacks());
        
        _shieldVisualGO             = Instantiate(Prefab_ShieldVisualGO, _visualsGO.transform);

        _shieldDown                 = false;
        _curShieldHp                = _shieldHp[_curPhase];
        _shieldVisualGO.transform.localScale = Vector3.zero;
        _shieldAnimSequence.Kill();
        _shieldAnimSequence = DOTween.Sequence();
        _shieldAnimSequence.Append(
            _shieldVisualGO.transform.DOScale(_shieldAnimScaleExtremes.y * 1.3f, _shieldSpawnAnimTime * .6f).SetEase(Ease.OutCubic));
        _shieldAnimSequence.Append(
            _shieldVisualGO.transform.DOScale(GetTargetShieldSize(), _shieldSpawnAnimTime * .4f).SetEase(Ease.InCubic));
    }
    
    /// <summary>
    /// Plays the break effect and pops the shield to 1.2× before shrinking it to zero over 0.65 s
    /// in total. With auto damage, immunity is cleared only so that OnBossHit can run at once and
    /// advance the phase. Otherwise taps land on the body from the end of the shrink until the
    /// shield returns 5 s later.
    /// </summary>
    private IEnumerator HandleShieldDown()
    {
        Instantiate(Prefab_ShieldDown, _transform.position, Quaternion.identity);

        _isImmune = true;
        _shieldDown = true;
        _shieldAnimSequence.Kill();
        if (_shieldVisualGO != null)
        {
            _shieldAnimSequence = DOTween.Sequence();
            _shieldAnimSequence.Append(_shieldVisualGO.transform.DOScale(_shieldAnimScaleExtremes.y * 1.2f, _shieldDestroyAnimTime * .25f).SetEase(Ease.OutCubic));
            _shieldAnimSequence.Append(
                _shieldVisualGO.transform.DOScale(0, _shieldDestroyAnimTime * .75f).SetEase(Ease.InOutCubic));
        }

        if (_autoDamageOnShieldDown)
        {
            _isImmune = false;
            OnBossHit();
            yield return new WaitForSeconds(_shieldDestroyAnimTime);
            Destroy(_shieldVisualGO);
        }
        else
        {
            yield return new WaitForSeconds(_shieldDestroyAnimTime);
            _isImmune = false;
            Destroy(_shieldVisualGO);
            
            yield return new WaitForSeconds(_shieldRegenCooldown);
            SpawnShield();
        }
    }
    
    /// <summary>
    /// Once per second this adds the phase regen and caps it at the phase maximum; in phase 0, for
    /// example, 20 HP becomes 30. The size tween is started only when no other shield tween is
    /// playing, so a hit punch or spawn grow is not cut off.
    /// </summary>
    private IEnumerator HandleShieldRegen()
    {
        while (true)
        {
            yield return YieldHelper.OneSeconds;
            _curShieldHp += _shieldRegenPerSecond[_curPhase];
            if (_curShieldHp >= _shieldHp[_curPhase])
            {
                _curShieldHp = _shieldHp[_curPhase];
            }

            if (!_shieldAnimSequence.IsPlaying() && _shieldVisualGO != null)
            {
                _shieldAnimSequence.Kill();
                _shieldAnimSequence = DOTween.Sequence();
                _shieldAnimSequence.Append(_shieldVisualGO.transform.DOScale(GetTargetShieldSize(), 0.25f).SetEase(Ease.OutCubic));
            }
        }
    }
    
    /// <summary>
    /// Maps the HP ratio onto the scale range. For example, 25 of 50 HP gives ratio 0.5 and size
    /// 0.75. Mathf.Lerp clamps the ratio, so HP at or below zero gives 0.5.
    /// </summary>
    private float GetTargetShieldSize()
    {
        float ratio = _curShieldHp / _shieldHp[_curPhase];
        return Mathf.Lerp(_shieldAnimScaleExtremes.x, _shieldAnimScaleExtremes.y, ratio);
    }
    
    /// <summary>
    /// After the spawn effect it waits 1 s, raises the spawned event, and waits another 0.5 s. It
    /// then builds the visual and starts wandering from a random angle of 0 to 1 rad. SpawnShield
    /// may start attacks, and StartMovementCoroutines then stops and restarts them so only one
    /// attack loop runs.
    /// </summary>
    protected override IEnumerator Animation_Spawn()
    {
        Instantiate(Prefab_SpawnGO, _transform.position, Quaternion.identity);
        
        yield return YieldHelper.OneSeconds;
        if (OnBossOrbSpawned != null)
            OnBossOrbSpawned.Invoke();
        
        yield return YieldHelper.PointFiveSeconds;
        
        Destroy(_bossVisualGO);
        _bossVisualGO           = Instantiate(Prefab_BossVisualGO, _visualsGO.transform);

        _currentCircularMovement = Random.Range(0f, 1f);
        FindNewPosition();

        SpawnShield();
        StartMovementCoroutines();
    }

    protected override IEnumerator Animation_Hit()
    {
        if (OnBossOrbHit != null)
            OnBossOrbHit.Invoke();
        
        Instantiate(Prefab_HitGO, _transform.position, Quaternion.identity);

        // Rotators that are not running are reset first, then every rotator spins ten times faster
        // for the duration of the hit.
        List<Rotate>    rotateScripts   = new List<Rotate>(_transform.GetComponentsInChildren<Rotate>());
        foreach (Rotate script in rotateScripts)
        {
            if (!script.IsRunning)
                script.ResetRotation();

            script.speed                *= 10;
        }
        
        float   waitTime    = 0;
        bool    isLeft      = false;
        // With the defaults, spawns happen at 0, 0.375 … 3.0 s; these steps are exact in binary,
        // so nine one-tap enemies appear, alternating sides.
        while (waitTime <= _enemyHitAnimDelay)
        {
            SpawnOneTap(isLeft);

            isLeft          = !isLeft;
            waitTime        += _enemySpawnsDelayInHitAnim;
            yield return new WaitForSeconds(_enemySpawnsDelayInHitAnim);
        }

        foreach (Rotate script in rotateScripts) 
            script.ResetRotation();

        
        // The new shield uses the current phase's values, and bounce balls are added only after
        // the spawn burst ends. Immunity is then cleared and the movement loops are restarted.
        SpawnShield();
        for (int i = 0; i < _bounceBallPerPhase; i++)
        {
            SpawnBounceBall();
        }

        _isImmune = false;
        StartMovementCoroutines();
    }

    protected override IEnumerator Animation_Death()
    {
        if (OnBossOrbDead != null)
            OnBossOrbDead.Invoke();
        
        Instantiate(Prefab_DeathGO, _transform);

        List<Rotate>    rotateScripts   = new List<Rotate>(_transform.GetComponentsInChildren<Rotate>());
        foreach (Rotate script in rotateScripts)
        {
            if (!script.IsRunning)
                script.ResetRotation();

            script.speed                *= 10;
        }
        
        StartCoroutine(SpawnEnemiesOnDeath());
        // The waits total 4 s with _spawnEnemiesOnDeath or 6 s without; the visual is hidden
        // halfway through, before the object is destroyed.
        if (_spawnEnemiesOnDeath)
            yield return YieldHelper.TwoSeconds;
        else
            yield return YieldHelper.ThreeSeconds;
        
        _bossVisualGO.SetActive(false);
        
        if (_spawnEnemiesOnDeath)
            yield return YieldHelper.TwoSeconds;
        else
            yield return YieldHelper.ThreeSeconds;
        
        Destroy(gameObject);
    }

    /// <summary>
    /// Uses the same pacing as the hit animation, but only when _spawnEnemiesOnDeath is set;
    /// otherwise it finishes at once.
    /// </summary>
    private IEnumerator SpawnEnemiesOnDeath()
    {
        if (_spawnEnemiesOnDeath)
        {
            float   waitTime    = 0;
            bool    isLeft      = false;
            while (waitTime <= _enemyHitAnimDelay)
            {
                SpawnOneTap(isLeft);

                isLeft          = !isLeft;
                waitTime        += _enemySpawnsDelayInHitAnim;
                yield return new WaitForSeconds(_enemySpawnsDelayInHitAnim);
            }
        }
    }


    /// <summary>
    /// A boss at negative x is treated as being on the left for the interaction check. Distance is
    /// measured in 2D, since assigning the difference to a Vector2 drops z. A tap within 1.75 units
    /// sends a request with index 0.
    /// </summary>
    public override void OnFingerTap(LeanFinger finger)
    {
        if (PlayerManager.CanInteractWithSide(_transform.position.x < 0) && _isActive)
        {
            Vector2 boss_tapDifference = _transform.position - finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());
            float boss_tapDistance = boss_tapDifference.magnitude;

            if (boss_tapDistance <= _radius)            
                MakeFingerTapRequest(0);            
        }
    }

    /// <summary>
    /// Swipes and drags have no effect on this boss.
    /// </summary>
    public override void OnFingerSwipe(LeanFinger finger) { }
    public override void OnFingerDragged(LeanFinger finger) { }

    /// <summary>
    /// Index 0 is the only index acted on. Whether a tap damages the shield or the body depends on
    /// the _shieldDown state at validation time.
    /// </summary>
    public override void OnFingerTapValidated(int index)
    {
        if (index == 0 && _isActive)
        {
            if (_shieldDown)
                OnBossHit();
            else
                OnShieldHit();
        }
    }
}
