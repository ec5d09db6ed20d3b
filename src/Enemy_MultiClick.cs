/*
 * Enemy_ClickEnemies is a base for tap-to-kill enemies that tween from a spawn point toward the
 * player's target position on their side and kill the player when they reach the kill zone;
 * Enemy_MultiClick adds a number of required taps, shown as stacked layer sprites around the
 * model. StartEnemy builds a DOTween move sequence that lasts the enemy's lifetime, and
 * PrependSpawnAnim can rebuild it with an entrance move in front. Taps within enemyRadius request
 * validation with the remaining move time, and validated taps call EnemyHit, which in MultiClick
 * removes one click and one layer and shrinks the radius, dying at zero. A flicker kill-all event
 * kills active enemies without score, and death plays a scale-out and recycles the object into the
 * pool.
 */
using DG.Tweening;

[System.Serializable]
public abstract class Enemy_ClickEnemies : Enemy
{
    #region Attributes

    // Constants

    // Variables
    protected float _secondsPerUnit;
    /// <summary>
    /// The player's left or right target, chosen by the side the enemy spawned on.
    /// </summary>
    protected UnityEngine.Vector3 targetPosition;
    /// <summary>
    /// The "Model" child under the visuals, found in Awake; spawn and death animations scale it and
    /// MultiClick layers are parented to it.
    /// </summary>
    protected UnityEngine.Transform ModelGO;
    /// <summary>
    /// Tap hit radius; MultiClick recomputes it from the click count.
    /// </summary>
    protected float enemyRadius = 0.5f;
    /// <summary>
    /// Holds the move tween; it is killed on disable, in PrependSpawnAnim, in PoolingReset and at
    /// the start of the MultiClick death animation.
    /// </summary>
    protected DG.Tweening.Sequence _moveSequence;
    protected bool _isInvulnerable;
    /// <summary>
    /// While true the enemy cannot kill the player.
    /// </summary>
    protected bool _inPrependAnimation;
    /// <summary>
    /// Unit vector from the target back toward the spawn point, set in StartEnemy.
    /// </summary>
    protected UnityEngine.Vector3 _fromMiddleToDirection;
    protected UnityEngine.Vector3 _originalStartPosition;
    protected float _originalLifetime;
    public float OriginalLifetime {
        get{
            return _originalLifetime;
        }
    }
    /// <summary>
    /// Straight-line spawn-to-target distance: a start at (3, 4, 0) with the target at the origin
    /// gives 5.
    /// </summary>
    public float OriginalDistance {
        get{
            return (targetPosition - _originalStartPosition).magnitude;
        }
    }

    /// <summary>
    /// Easing for the move toward the target, so progress along the path follows this curve over
    /// the lifetime rather than a linear pace.
    /// </summary>
    public UnityEngine.AnimationCurve MovementCurve;

    /// <summary>
    /// Per-instance, unlike the static MultiClick events, so each subscriber listens to one enemy.
    /// </summary>
    public event System.Action<Enemy_ClickEnemies> OnClickDeadFlicker;

    #endregion Attributes

    #region MonoBehaviour

    public override void OnEnable()
    {
        base.OnEnable();

        EnemySpawner_Flickers.OnFlickerKillAll += OnFlickerKillAll;
    }

    public override void OnDisable()
    {
        // Kill(false) stops the tween where it is without jumping to its end; a fresh empty
        // sequence is then assigned, so the field refers to a new sequence rather than the killed
        // one.
        _moveSequence.Kill(false);
        _moveSequence = DG.Tweening.DOTween.Sequence();
        EnemySpawner_Flickers.OnFlickerKillAll -= OnFlickerKillAll;

        base.OnDisable();
    }

    protected virtual void OnFlickerKillAll()
    {
        // Only active enemies die; _giveScore is cleared first so the death event reports no
        // score.
        if(_isActive)
        {
            _giveScore = false; // Dont give points for flicker kills.
            EnemyDeath();
        }
    }

    // Awake is called when the script instance is being loaded.
    public override void Awake()
    {      
        base.Awake();
        
        // Find returns null when no "Model" child exists; UpdateEnemyRadius checks for that.
        ModelGO = _visualsGO.transform.Find("Model");
    }

    // Update is called every frame.
    public virtual void Update()
    {
        CheckKillPlayer();
    }

    #endregion MonoBehaviour

    #region Main Methods

    public override void StartEnemy(UnityEngine.Vector3 startPosition, float enemyLifetime, bool giveScore = true)
    {
        base.StartEnemy(startPosition, enemyLifetime, giveScore);

        // Reset on every start because pooled objects are reused.
        _isInvulnerable = false;

        // Handling spawn position and other float positions.

        _transform.position = startPosition;    // Set the initial position

        _isLeft = _transform.position.x < 0;    // Set the side.

        targetPosition = _isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();   // Get the target position from playe manager.

        _fromMiddleToDirection = (startPosition - targetPosition).normalized;

        _originalStartPosition = startPosition;
        _originalLifetime = enemyLifetime;

        _moveSequence = DG.Tweening.DOTween.Sequence();
        
        // A static enemy keeps an empty sequence, so its Duration is zero.
        if(!_isNotMoving)   // Only move if the enemy is not flagged as static.
        {
            var moveTween = _transform.DOMove(targetPosition, enemyLifetime);
            moveTween.SetEase(MovementCurve);
            _moveSequence.Append(moveTween);
        }

        // Animations
        StartCoroutine(Animation_Spawn());

        // Distance divided by lifetime: 6 units over 3 seconds gives 2.
        _secondsPerUnit = (targetPosition - startPosition).magnitude / enemyLifetime;
    }

    protected virtual void CheckKillPlayer()
    {
        // Requires an active enemy that is past any entrance move, on the player's current side,
        // with the player vulnerable and in the kill zone.
        if( PlayerManager.instance != null && _isActive && !_inPrependAnimation && _isLeft == PlayerManager.isLeft && PlayerManager.instance.IsVulnerable() && PlayerManager.instance.IsInKillZone(_isLeft, _transform.position))
        {
            KillPlayer();
        }    
    }

    protected virtual void KillPlayer()
    {
        PlayerManager.instance.KillPlayer();
    }

    /// <summary>
    /// Replaces the movement with two steps: a move to startPos over time with an OutCubic ease,
    /// prepended so it plays first, then the move to the target over _initialLifetime. During that
    /// time the enemy cannot kill the player, and the side and target come from startPos.
    /// </summary>
    public void PrependSpawnAnim(UnityEngine.Vector3 startPos, float time)
    {
        StartCoroutine(HandleInPrependAnimCooldown(time));

        _isLeft = startPos.x < 0;
        targetPosition=_isLeft? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();

        _moveSequence.Kill(false);
        _moveSequence = DG.Tweening.DOTween.Sequence();
        // DOTween takes a tween's start value when it begins, so this leg starts from wherever the
        // entrance move leaves the enemy.
        DG.Tweening.Tweener tween = _transform.DOMove(targetPosition, _initialLifetime);
        tween.SetEase(MovementCurve);
        _moveSequence.Append(tween);

        tween = _transform.DOMove(startPos, time);
        tween.SetEase(DG.Tweening.Ease.OutCubic);
        _moveSequence.Prepend(tween);
    }

    System.Collections.IEnumerator HandleInPrependAnimCooldown(float prependTime)
    {
        _inPrependAnimation = true;
        yield return new UnityEngine.WaitForSeconds(prependTime);
        _inPrependAnimation = false;
    }

    #endregion

    #region Input handling

    public override void OnFingerTap(Lean.Touch.LeanFinger finger)
    {
        if(!_isActive)
        {
            return;
        }
        UnityEngine.Vector3 direction = _transform.position - finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());

        float distance = direction.magnitude;

        if(distance <= enemyRadius && PlayerManager.CanInteractWithSide(_isLeft))
        {
            if(_isInvulnerable)
            {
                EnemyInvulnerable();
            }
            else
            {
                // Passes the time left on the move, counting loops: a 3 s sequence that is 1.2 s
                // in passes 1.8.
                MakeFingerTapRequest(_moveSequence.Duration(true) - _moveSequence.Elapsed(true));
            }
        }
    }

    /// <summary>
    /// Subscribers to OnClickDeadFlicker are notified on every validated tap, even one that only
    /// strips a layer. A tap validated after the enemy was recycled in the same frame is dropped.
    /// </summary>
    public override void OnFingerTapValidated()
    {
        // Drops a validated tap that arrives after the enemy has been recycled in the same frame.
        if(!_isActive)
        {
            return;
        }
        EnemyHit();
        if(OnClickDeadFlicker != null)
            OnClickDeadFlicker(this);
    }
    #endregion

    #region Death
    public override void OnCharacterDeath()
    {
        base.OnCharacterDeath();
    }

    /// <summary>
    /// Empty hook; MultiClick overrides it to remove a click.
    /// </summary>
    protected virtual void EnemyHit()
    {
    }

    /// <summary>
    /// Empty hook for taps on an invulnerable enemy.
    /// </summary>
    protected virtual void EnemyInvulnerable()
    {

    }

    protected virtual void EnemyDeath()
    {
        // The death event may end the challenge, which recycles every active enemy, this one
        // too: it is then in the pool already and does not die again.
        if(!_isActive)
        {
            return;
        }
        _isActive = false;

        StartCoroutine(Animation_Death());
    }

    protected virtual System.Collections.IEnumerator Animation_Spawn()
    {
        yield return null;
    }

    protected virtual System.Collections.IEnumerator Animation_Death()
    {
        yield return null;
    }
    #endregion

    public override void PoolingSetup()
    {
        base.PoolingSetup();
    }

    /// <summary>
    /// Stops the spawn, death and entrance coroutines and the move tween, and destroys any
    /// RandomMovement component among the children, before the base reset.
    /// </summary>
    public override void PoolingReset()
    {
        StopAllCoroutines();

        _moveSequence.Kill(false);
        
        RandomMovement randomMovement = GetComponentInChildren<RandomMovement>();
        Destroy(randomMovement);

        base.PoolingReset();        
    }

    /// <summary>
    /// Death particle object taken from the enemy pool.
    /// </summary>
    protected UnityEngine.GameObject GetDeathParticleObject()
    {
        return EnemySpawner.instance._enemyPooling.GetPooledFeedback_TapEnemy_Death();
    }


}

public class Enemy_MultiClick : Enemy_ClickEnemies
{
    #region Attributes

    // Constants

    // Public Fields
	public UnityEngine.GameObject Prefab_MulticlickLayer;

    // Variables
    protected System.Collections.Generic.List<UnityEngine.GameObject> LayersGameObjects;
    /// <summary>
    /// Taps still needed; an enemy with n clicks shows n-1 layers.
    /// </summary>
    protected int _amountClicksToKill = 2;
    /// <summary>
    /// Base tap radius; each remaining click adds _radiusPerClick to it.
    /// </summary>
    protected float _radius = 0.8f;
    protected float _radiusMobile = 1.1f;
    protected float _radiusPerClick = 0.15f;
    protected float _radiusPerClickMobile = 0.2f;
    /// <summary>
    /// Highest click count given to this enemy, reported in the death event.
    /// </summary>
    protected int _startAmtClick;

    #endregion Attributes

    #region Events

    // Constants

    // Variables
    public static event System.Action<UnityEngine.Vector2> OnMultiClickEnemySpawned;
	public static event System.Action<UnityEngine.Vector2, int> OnMultiClickEnemyHit;
	public static event System.Action<MultiClickDeathStruct> OnMultiClickEnemyDead;
    public static event System.Action OnPlayerDeath_MultiClick;

    #endregion Events

    #region MonoBehaviour

    // Awake is called when the script instance is being loaded.
    public override void Awake()
    {      
        base.Awake();

        LayersGameObjects = new System.Collections.Generic.List<UnityEngine.GameObject>(4);

        // base.Awake has already set ModelGO, so this builds the layer for the default 2 clicks.
        UpdateEnemyRadius();
    }

    public override void OnEnable()
    {
        base.OnEnable();
    }

    public override void OnDisable()
    {
        base.OnDisable();
    }

    #endregion MonoBehaviour

    #region Main Methods

    public override void OverridePoolType()
    {
        SetPoolType(ePoolType.Enemy_MultiClickEnemy);
    }

    // Handling Clicks
    public virtual void UpdateAmountOfClicks(int newAmount)
    {
        // Only raises the recorded start count, never lowers it, so later hits keep the original
        // total.
        if(newAmount > _startAmtClick)
        {
            _startAmtClick = newAmount;
        }
        _amountClicksToKill = newAmount;
        UpdateEnemyRadius();
        // Zero or fewer clicks kills the enemy.
        if(_amountClicksToKill <= 0)
        {
            EnemyDeath();
        }
    }

    public void SetAmtClicksOnSpawn(int amt)
    {
        // Sets the start count directly, including downward, unlike UpdateAmountOfClicks.
        _startAmtClick = amt;
    }

    protected void UpdateEnemyRadius()
    {
        // Without a model nothing is built, and the radius is not updated either.
        if(ModelGO == null)
        {
            return;
        }

        int i = 0;

        // initial texture set up
        UnityEngine.SpriteRenderer sr = ModelGO.GetComponentInChildren<UnityEngine.SpriteRenderer>();
        if(sr != null)
        {
            // The model sprite sorts at 0, and layers sort below it at negative orders.
            sr.sortingOrder = 0;
        }

        // New layers if more clicks
        for(; i < _amountClicksToKill - 1; i++)
        {
            if(LayersGameObjects.Count <= i)
            {
                LayersGameObjects.Add(Instantiate(Prefab_MulticlickLayer, ModelGO));
                LayersGameObjects[i].transform.localPosition = UnityEngine.Vector3.zero;

                SetupLayerGameObject(LayersGameObjects[i].transform, i);
            }
        }

        // deactivates extra layers
        for(int j = LayersGameObjects.Count-1; j >= (_amountClicksToKill - 1) && j >= 0; j--)
        {
            StartCoroutine(Animation_Hit(LayersGameObjects[j].transform));
            LayersGameObjects.RemoveAt(j);
        }

        // 3 clicks give 0.8 + 0.15 × 3 = 1.25; at 0 clicks the radius is 0.8.
        enemyRadius = _radius + _radiusPerClick * _amountClicksToKill;
    }

    /// <summary>
    /// Layer i is pushed back 0.15 × (i + 1) in z and scaled by 1 + 0.25 × (i + 1), so layer 0 sits
    /// at z 0.15 with scale 1.25 and layer 1 at 0.3 with scale 1.5; deeper layers also sort further
    /// behind.
    /// </summary>
    protected virtual void SetupLayerGameObject(UnityEngine.Transform layerObj, int currentLayer)
    {
        // Set up the transforms
        layerObj.position = layerObj.position + new UnityEngine.Vector3(0, 0,.15f*(currentLayer + 1));
        layerObj.localScale = UnityEngine.Vector3.one * (1f + .25f*(currentLayer + 1));

        UnityEngine.SpriteRenderer[] tab = layerObj.GetComponentsInChildren<UnityEngine.SpriteRenderer>();

        for(int i = 0; i < tab.Length; i++)
        {
            tab[i].sortingOrder = -(currentLayer + 1);
        }
    }

    public override void StartEnemy(UnityEngine.Vector3 startPosition, float enemyLifetime, bool giveScore = true)
    {
        base.StartEnemy(startPosition, enemyLifetime, giveScore);

        SendSpawnEvent();
    }

    protected virtual void SendSpawnEvent()
    {
        if(OnMultiClickEnemySpawned != null)
            OnMultiClickEnemySpawned(_transform.position);
    }


    protected override void KillPlayer()
    {
        // The kill event is raised before the base kills the player.
        SendKillEvent();
        base.KillPlayer();
    }

    protected virtual void SendKillEvent()
    {
        if(OnPlayerDeath_MultiClick != null)
        {
            OnPlayerDeath_MultiClick();
        }
    }
    

    #endregion MainMethods

    #region Death

    protected override void EnemyHit()
    {
        base.EnemyHit();
        
        // Reduce the radius and recall animation on click.
        UpdateAmountOfClicks(_amountClicksToKill - 1);

        // make sure that the enemy is not dead
        if(_amountClicksToKill > 0)
        {
            SendHitEvent();
        }
    }

    protected virtual void SendHitEvent()
    {
        if(OnMultiClickEnemyHit != null)
			OnMultiClickEnemyHit(_transform.position, _amountClicksToKill);
    }

    protected override void EnemyInvulnerable()
    {
        base.EnemyInvulnerable();

        SendInvulnerableEvent();
    }

    protected virtual void SendInvulnerableEvent()
    {
        // If this message appears, please implement an event in relevent class
        CustomLogger.Log("Invulnerable event not implemented in Multiclick");
    }

    protected override void EnemyDeath()
    {
        // The death event is sent before the base marks the enemy inactive and starts the death
        // animation.
        SendDeathEvent();
        base.EnemyDeath();
    }

    protected virtual void SendDeathEvent()
    {
        // The amount clicks is so the UI can update the score data stuff
        if(OnMultiClickEnemyDead != null && _transform != null)
        {
            // Carries the start count rather than the remaining clicks, together with the score
            // flag.
            OnMultiClickEnemyDead(new MultiClickDeathStruct(_transform.position, _startAmtClick, _giveScore));
        }
    }

    // Death Tweens
    protected override System.Collections.IEnumerator Animation_Death()
    {
        // Stops movement so the enemy pops in place: it grows to 1.5 in 0.05 s, then shrinks to
        // zero over 0.175 s, with the particle placed 5 units further in z.
        _moveSequence.Kill(false);

        DG.Tweening.Sequence deathSequence = DG.Tweening.DOTween.Sequence();
        DG.Tweening.Tweener animIN = ModelGO.DOScale(1.5f, 0.05f);
        DG.Tweening.Tweener animOUT = ModelGO.DOScale(0, 0.175f);
        animOUT.SetEase(DG.Tweening.Ease.InCubic);
        deathSequence.Append(animIN);
        deathSequence.Append(animOUT);
        
        UnityEngine.GameObject go = GetDeathParticleObject();
        go.transform.position = _transform.position + new UnityEngine.Vector3(0, 0, 5f);

        yield return YieldHelper.PointThreeSeconds;

        // Returns the object to the pool after the wait, rather than destroying it.
        RecycleGameObject();
    }

    protected override System.Collections.IEnumerator Animation_Spawn()
    {
        // Pops the model to 1.4 in 0.1 s, then settles it at 1 over 0.2 s.
        DG.Tweening.Sequence spawnSequence = DG.Tweening.DOTween.Sequence();
        DG.Tweening.Tweener animIN = ModelGO.DOScale(1.4f, 0.1f);
        animIN.SetEase(DG.Tweening.Ease.InCubic);
        DG.Tweening.Tweener animOUT = ModelGO.DOScale(1f, 0.2f);
        animOUT.SetEase(DG.Tweening.Ease.OutCubic);
        spawnSequence.Append(animIN);
        spawnSequence.Append(animOUT);

        yield return null;
    }

    /// <summary>
    /// The caller has already removed the layer from LayersGameObjects; this grows it by 0.5,
    /// shrinks it to zero, and destroys it after the wait.
    /// </summary>
    protected virtual System.Collections.IEnumerator Animation_Hit(UnityEngine.Transform layer)
    {

        DG.Tweening.Sequence hitSequence = DG.Tweening.DOTween.Sequence();
        DG.Tweening.Tweener animIN = layer.DOScale(layer.localScale.x + .5f, 0.05f);
        DG.Tweening.Tweener animOUT = layer.DOScale(0, 0.175f);
        animOUT.SetEase(DG.Tweening.Ease.InCubic);
        hitSequence.Append(animIN);
        hitSequence.Append(animOUT);
        
        yield return YieldHelper.PointThreeSeconds;

        Destroy(layer.gameObject);
    }
    #endregion

    public override void PoolingSetup()
    {
        base.PoolingSetup();
    }

    public override void PoolingReset()
    {
        base.PoolingReset();
    }
}

/// <summary>
/// Death payload: position, starting click count and whether the kill gives score.
/// </summary>
[System.Serializable]
public struct MultiClickDeathStruct
{
    public UnityEngine.Vector2 pos;
    public int amtClicks;
    public bool giveScore;
    public MultiClickDeathStruct(UnityEngine.Vector2 _pos, int _amtClicks, bool _giveScore)
    {
        pos = _pos;
        amtClicks = _amtClicks;
        giveScore = _giveScore;
    }
}
