/*
 * Drives a ball enemy that spawns in a corner, travels in a straight line, reflects off the edges
 * of a box sized from the main camera, and kills the player on reaching the kill zone on the
 * player's side. StartEnemy places it, picks a random direction pointing away from its spawn
 * corner, and starts three coroutines: the spawn animation (which starts movement one frame
 * later), a lifetime timer and a short non-lethal delay. Finger drags and validated taps deflect
 * it through EnemyHit, which reverses and jitters the direction and briefly slows it, with a
 * cooldown between hits. Death stops movement, shrinks the ball and destroys it, and static events
 * report spawns, hits, bounces, deaths and player kills.
 */
using DG.Tweening;

public class Enemy_BounceBall : Enemy
{
    #region Attributes

    // Serialized Fields
    [UnityEngine.SerializeField]
    protected float _movementY;
    /// <summary>
    /// Passed to both kill-zone checks in CheckKillPlayer as the extra radius.
    /// </summary>
    [UnityEngine.SerializeField]
    protected float _additionnnalKillRadius = 0.25f;
    /// <summary>
    /// When false, the first edge contact kills the ball instead of reflecting it.
    /// </summary>
    [UnityEngine.SerializeField]
    protected bool _canBounce = true;
    /// <summary>
    /// When false, both drags and taps are ignored.
    /// </summary>
    [UnityEngine.SerializeField]
    protected bool _canBeDeflected = true;

    // Variables
    private UnityEngine.Vector2 _movementMaximums;
    /// <summary>
    /// Normalized in StartEnemy, SetDirection and EnemyHit; edge reflections only flip signs, so
    /// its length stays 1.
    /// </summary>
    protected UnityEngine.Vector2 _direction;
    protected float _speed;
    /// <summary>
    /// Speed set through SetSpeed; after a hit, _speed is tweened back to this value.
    /// </summary>
    private float _targetSpeed;
    /// <summary>
    /// True for the first _nonLethalDelay seconds after start; outside the Duet challenge the ball
    /// cannot kill while it is set.
    /// </summary>
    protected bool _isInNonLethalDelay;
    protected bool _isInHitCooldown;
    /// <summary>
    /// The movement enumerator is created once in Awake and kept, so that EnemyDeath stops the same
    /// instance that Animation_Spawn started.
    /// </summary>
    private System.Collections.IEnumerator HandleMovementCoroutine;

    protected float _radius = 1f;
    /// <summary>
    /// Bounds for the absolute value of each direction component before normalizing, both at spawn
    /// and after a hit; a raw (0.425, 0.825) normalizes to about (0.458, 0.889).
    /// </summary>
    protected UnityEngine.Vector2 _directionMaximums = new UnityEngine.Vector2(0.425f, 0.825f);
    protected float _nonLethalDelay = 0.8f;
    protected float _hitCooldown = 1f;
    protected float _directionChangeOnHitMaximum = 0.3f;
    protected float _deathAnimTime = 0.6f;
    /// <summary>
    /// Extra inset applied when clamping at an edge, so the clamped position lies just inside the
    /// bounce threshold rather than on it.
    /// </summary>
    private float _offsetOnEdges = 0.1f;

    #endregion Attributes

    #region Events

    /// <summary>
    /// Static, so listeners subscribe once for every ball; each is checked for null before being
    /// raised.
    /// </summary>
    public static event System.Action OnPlayerDeath_BounceBall;
    public static event System.Action<UnityEngine.Vector2> OnBounceBallEnemySpawned;
    public static event System.Action<UnityEngine.Vector2> OnBounceBallEnemyHit;
    public static event System.Action<UnityEngine.Vector2> OnBounceBallEnemyDead;
    public static event System.Action<UnityEngine.Vector2> OnBounceBallEnemyBounced;

    #endregion Events

    #region MonoBehaviour

    public override void OnEnable()
    {
        base.OnEnable();

        // Paired with the removals in OnDisable, so disabled balls do not react to drags or orb
        // deaths.
        Lean.Touch.LeanTouch.OnFingerDragged += OnFingerDragged;
        Boss_Orb.OnBossOrbDead += OnBossOrbDead;
    }

    public override void OnDisable()
    {
        Lean.Touch.LeanTouch.OnFingerDragged -= OnFingerDragged;
        Boss_Orb.OnBossOrbDead -= OnBossOrbDead;

        base.OnDisable();
    }

    // Awake is called when the script instance is being loaded.
    public override void Awake()
    {
        base.Awake();

        HandleMovementCoroutine = HandleMovement();
        // Needs a main camera when Awake runs; the x limit scales with its aspect so the box
        // follows the screen shape.
        _movementMaximums = new UnityEngine.Vector2(_movementY * UnityEngine.Camera.main.aspect, _movementY);
    }

    // Update is called every frame.
    public virtual void Update()
    {
        CheckKillPlayer();
    }

    #endregion MonoBehaviour

    #region Main Methods

    private void OnBossOrbDead()
    {
        // In Endless the ball outlives the orb; in every other challenge the orb's death kills it.
        if(ChallengeManager.instance.GetCurrentChallenge() != eChallenges.Endless)
        {
            EnemyDeath();
        }
    }

    public override void OverridePoolType()
    {
        SetPoolType(ePoolType.Enemy_BounceBall);
    }

    public override void StartEnemy(UnityEngine.Vector3 startPosition, float enemyLifetime, bool giveScore = true)
    {
        base.StartEnemy(startPosition, enemyLifetime, giveScore);

        _transform.position = startPosition;    // Set the initial position

        // Side taken from the spawn x; HandleMovement updates it on every step afterwards.
        _isLeft = _transform.position.x < 0;    // Set the side.
        bool isBottom = _transform.position.y < 0;

        // Random direction, pointing away from the spawn corner.
        _direction = new UnityEngine.Vector2(
            UnityEngine.Random.Range(_directionMaximums.x, _directionMaximums.y),
            UnityEngine.Random.Range(_directionMaximums.x, _directionMaximums.y));
        _direction.Normalize();

        // Both components start positive, then each is flipped by spawn side: a ball spawned at
        // (3, -2) gets negative x and positive y, heading left and up, away from its corner.
        if(!_isLeft)
        {
            _direction.x *= -1f;
        }
        if(!isBottom)
        {
            _direction.y *= -1f;
        }

        // Animations
        StartCoroutine(Animation_Spawn());
        // Runs the lifetime timer alongside the spawn animation; EnemyDeath fires after
        // _initialLifetime seconds unless something kills the ball first.
        StartCoroutine(HandleDeath());
        StartCoroutine(HandleNonLethalDelay());
    }

    public void SetSpeed(float speed)
    {
        // Sets both values, so later hit slowdowns recover to this speed.
        _speed = speed;
        _targetSpeed = _speed;
    }

    public void SetDirection(UnityEngine.Vector2 direction)
    {
        _direction = direction.normalized;
    }

    protected virtual void CheckKillPlayer()
    {
        // In Duet the check skips the active, non-lethal-delay and side tests and uses the Duet
        // kill zone; otherwise the ball must be active, past its delay, on the player's current
        // side, and the player vulnerable and in range.
        if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Duet)
        {
            if(PlayerManager.instance.IsVulnerable() && PlayerManager.instance.IsInKillZone_Duet(_transform.position, _additionnnalKillRadius))
            {
                // The kill event is raised before KillPlayer, so listeners see it first.
                SendKillEvent();
                KillPlayer();
            }
        }
        else if(PlayerManager.instance != null && _isActive && !_isInNonLethalDelay && _isLeft == PlayerManager.isLeft && PlayerManager.instance.IsVulnerable() && PlayerManager.instance.IsInKillZone(_isLeft, _transform.position, _additionnnalKillRadius))
        {
            SendKillEvent();
            KillPlayer();
        }
    }

    protected virtual void SendKillEvent()
    {
        if(OnPlayerDeath_BounceBall != null)
        {
            OnPlayerDeath_BounceBall();
        }
    }

    private System.Collections.IEnumerator HandleMovement()
    {
        while(true)
        {
            // Scaled by frame time: at speed 4 and 60 fps a step is about 0.067 units.
            UnityEngine.Vector3 step = _direction * _speed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 newPos = _transform.position + step;

            // Bounce on horizontal edges
            if(newPos.x > _movementMaximums.x - _radius)
            {
                newPos.x = _movementMaximums.x - _radius - _offsetOnEdges;
                _direction.x *= -1f;
                OnBounce();
            }
            else if(newPos.x < -_movementMaximums.x + _radius)
            {
                newPos.x = -_movementMaximums.x + _radius + _offsetOnEdges;
                _direction.x *= -1f;
                OnBounce();
            }

            // Bounce on vertical edges
            if(newPos.y > _movementMaximums.y - _radius)
            {
                newPos.y = _movementMaximums.y - _radius - _offsetOnEdges;
                _direction.y *= -1f;
                OnBounce();
            }
            else if(newPos.y < -_movementMaximums.y + _radius)
            {
                newPos.y = -_movementMaximums.y + _radius + _offsetOnEdges;
                _direction.y *= -1f;
                OnBounce();
            }

            _transform.position = newPos;
            // Recomputed every step, so the kill check and input side checks follow the ball as it
            // crosses the middle.
            _isLeft = _transform.position.x < 0;

            yield return null;
        }
    }

    /// <summary>
    /// Raises the bounce event, or kills the ball when bouncing is disabled.
    /// </summary>
    private void OnBounce()
    {
        if(_canBounce)
        {
            if(OnBounceBallEnemyBounced != null)
                OnBounceBallEnemyBounced(_transform.position);
        }
        else
        {
            EnemyDeath();
        }
    }

    private System.Collections.IEnumerator HandleDeath()
    {
        yield return new UnityEngine.WaitForSeconds(_initialLifetime);
        EnemyDeath();
    }

    private System.Collections.IEnumerator HandleNonLethalDelay()
    {
        _isInNonLethalDelay = true;
        yield return new UnityEngine.WaitForSeconds(_nonLethalDelay);
        _isInNonLethalDelay = false;
    }

    protected virtual void KillPlayer()
    {
        PlayerManager.instance.KillPlayer();
    }

    #endregion MainMethods

    #region Input handling

    /// <summary>
    /// A drag hits whenever the finger's last world position is within _radius on an interactable
    /// side; the hit cooldown in EnemyHit stops one drag from hitting on every frame.
    /// </summary>
    public virtual void OnFingerDragged(Lean.Touch.LeanFinger finger)
    {
        if(!_canBeDeflected)
        {
            return;
        }

        UnityEngine.Vector3 fingerPosition = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());

        if((_transform.position - fingerPosition).magnitude < _radius && PlayerManager.CanInteractWithSide(_isLeft))
        {
            EnemyHit();
        }
    }

    /// <summary>
    /// Taps go through MakeFingerTapRequest, and the hit happens only when OnFingerTapValidated is
    /// called.
    /// </summary>
    public override void OnFingerTap(Lean.Touch.LeanFinger finger)
    {
        if(!_canBeDeflected)
        {
            return;
        }

        UnityEngine.Vector3 direction = _transform.position - finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());

        float distance = direction.magnitude;

        if(distance <= _radius && PlayerManager.CanInteractWithSide(_isLeft) && _isActive)
        {
            MakeFingerTapRequest(10000f);
        }
    }

    public override void OnFingerTapValidated()
    {
        EnemyHit();
    }

    #endregion

    #region Death

    protected virtual void EnemyHit()
    {
        if(_isInHitCooldown)
        {
            return;
        }

        // The cooldown starts first, so every drag or tap during _hitCooldown returns at the guard
        // above.
        StartCoroutine(HandleHitCooldown());

        if(OnBounceBallEnemyHit != null)
            OnBounceBallEnemyHit(_transform.position);

        UnityEngine.GameObject feedback = EnemySpawner.instance._enemyPooling.GetPooledFeedback_SwipeEnemy_Death();
        // Places a pooled death feedback object at the ball, although the ball itself survives the
        // hit.
        feedback.transform.position = transform.position;

        _visualsGO.transform.DOShakePosition(0.25f, 0.08f, 16, 90f, false, true);

        // Slow down, then get back to the normal speed.
        _speed = _targetSpeed * 0.5f;
        DG.Tweening.DOTween.To(() => _speed, x => _speed = x, _targetSpeed, _hitCooldown);

        // Spin faster, then get back to the normal rotation speed.
        Rotate rotate = GetComponentInChildren<Rotate>();
        if(!rotate.IsRunning)
        {
            rotate.ResetRotation();
        }
        float originalRotateSpeed = rotate.speed;
        rotate.speed *= 10f;
        DG.Tweening.DOTween.To(() => rotate.speed, x => rotate.speed = x, originalRotateSpeed, _hitCooldown);

        // Send it back with a slight random deviation.
        _direction.x *= -1f;
        _direction.y *= -1f;
        _direction.x += UnityEngine.Random.Range(-_directionChangeOnHitMaximum, _directionChangeOnHitMaximum);
        _direction.y += UnityEngine.Random.Range(-_directionChangeOnHitMaximum, _directionChangeOnHitMaximum);
        // Each component keeps its sign, its size bounded like a spawn direction's.
        _direction.x = UnityEngine.Mathf.Sign(_direction.x) * UnityEngine.Mathf.Clamp(UnityEngine.Mathf.Abs(_direction.x), _directionMaximums.x, _directionMaximums.y);
        _direction.y = UnityEngine.Mathf.Sign(_direction.y) * UnityEngine.Mathf.Clamp(UnityEngine.Mathf.Abs(_direction.y), _directionMaximums.x, _directionMaximums.y);
        _direction.Normalize();
    }

    private System.Collections.IEnumerator HandleHitCooldown()
    {
        _isInHitCooldown = true;
        yield return new UnityEngine.WaitForSeconds(_hitCooldown);
        _isInHitCooldown = false;
    }

    public override void OnCharacterDeath()
    {
        base.OnCharacterDeath();
    }

    protected virtual void EnemyDeath()
    {
        // A ball already dying (or recycled) does not die again.
        if(!_isActive)
            return;
        _isActive = false;

        // Stops movement so the ball shrinks in place.
        StopCoroutine(HandleMovementCoroutine);
        StartCoroutine(Animation_Death());
    }

    /// <summary>
    /// Fires the spawn event and grows the ball from zero to full size over 0.4 s with an overshoot
    /// ease; movement starts after one frame, while that tween is still running.
    /// </summary>
    protected virtual System.Collections.IEnumerator Animation_Spawn()
    {
        if(OnBounceBallEnemySpawned != null)
            OnBounceBallEnemySpawned(_transform.position);

        _transform.localScale = UnityEngine.Vector3.zero;
        DG.Tweening.Tween scaleTween = _transform.DOScale(1f, 0.4f);
        scaleTween.SetEase(DG.Tweening.Ease.OutBack);

        yield return null;

        StartCoroutine(HandleMovementCoroutine);
    }

    /// <summary>
    /// Fires the death event, shrinks to zero over _deathAnimTime, waits for the same time, then
    /// destroys the object.
    /// </summary>
    protected virtual System.Collections.IEnumerator Animation_Death()
    {
        if(OnBounceBallEnemyDead != null)
            OnBounceBallEnemyDead(_transform.position);

        DG.Tweening.Tween scaleTween = _transform.DOScale(0f, _deathAnimTime);
        scaleTween.SetEase(DG.Tweening.Ease.OutCubic);

        yield return new UnityEngine.WaitForSeconds(_deathAnimTime);

        Destroy(gameObject);
    }

    #endregion

    public override void PoolingSetup()
    {
        base.PoolingSetup();
    }

    public override void PoolingReset()
    {
        // Halts the movement, lifetime, non-lethal and cooldown coroutines before the base reset.
        StopAllCoroutines();

        base.PoolingReset();
    }
}
