using System;
using System.Collections;
using Lean.Touch;
using UnityEngine;

/// <summary>
/// The player: a single body standing on the left or the right target, where every enemy walks
/// to. A touch on the other half of the screen moves it there, crossing the middle of the screen.
/// It spawns when a run starts or restarts, dies on contact with an enemy (or when the run is
/// left) and is removed when the run ends.
/// </summary>
public class PlayerManager : MonoBehaviour
{
    /// <summary>
    /// Singleton of the PlayerManager.
    /// </summary>
    public static PlayerManager instance { get; private set; }

    #region Events
    /// <summary>
    /// Triggered when the player dies outside the tutorial (a life is lost).
    /// </summary>
    public static event Action OnCharacterDeath;

    /// <summary>
    /// Triggered when the player dies in the tutorial, where a death costs nothing.
    /// </summary>
    public static event Action OnCharacterDeathTutorial;

    /// <summary>
    /// Triggered when the player appears on its target.
    /// </summary>
    public static event Action OnCharacterSpawned;

    /// <summary>
    /// Triggered when a move is asked while the player is still moving, and refused.
    /// </summary>
    public static event Action OnCharacterMovedFailed;

    /// <summary>
    /// Triggered when a moving player crosses the middle of the screen (x = 0).
    /// </summary>
    public static event Action OnCharacterMovedMiddle;

    /// <summary>
    /// Triggered when a move to the left or right target starts.
    /// </summary>
    public static event Action OnCharacterMovedLeftStart;
    public static event Action OnCharacterMovedRightStart;

    /// <summary>
    /// Triggered PRE_END_TIME seconds before a move ends.
    /// </summary>
    public static event Action OnCharacterMovedLeftPreEnd;
    public static event Action OnCharacterMovedRightPreEnd;

    /// <summary>
    /// Triggered when the player arrives on the left or right target.
    /// </summary>
    public static event Action OnCharacterMovedLeftEnd;
    public static event Action OnCharacterMovedRightEnd;
    #endregion Events

    #region Fields
    /// <summary>
    /// Side the player is on. It changes when a moving player crosses the middle, and is kept
    /// while the player is dead, so it respawns on the side it died on.
    /// </summary>
    public static bool isLeft;

    /// <summary>
    /// Distance from the middle of the screen to a target.
    /// </summary>
    public static float playerMaxDistance = TARGET_DISTANCE;

    /// <summary>
    /// The targets sit at (-3.5, 0) and (3.5, 0), symmetric about the middle of the screen.
    /// </summary>
    private const float TARGET_DISTANCE = 3.5f;

    /// <summary>
    /// An enemy kills the player within this distance of the player's target, widened or narrowed
    /// by the enemy's own extra radius.
    /// </summary>
    private const float KILL_RADIUS = 0.5f;

    /// <summary>
    /// Length of a move from one target to the other; the pre-end events fire PRE_END_TIME
    /// seconds before its end.
    /// </summary>
    private const float MOVE_TIME = 0.2f;
    private const float PRE_END_TIME = 0.1f;

    private Transform _transform;
    private GameObject _visualsGO;

    private bool _isAlive;
    private bool _isMoving;
    private bool _destinationIsLeft;

    /// <summary>
    /// The auto_move option. On, a touch acts on both sides, so touching an enemy on the other
    /// side both hits it and moves the player there. Off, the player acts only on the side it
    /// stands on, and a touch on the other side only moves it.
    /// </summary>
    private bool _autoMove = true;

    private Coroutine _moveCoroutine;
    private Coroutine _spawnCoroutine;
    #endregion Fields

    #region PropertiesMethods
    public bool IsAlive
    {
        get
        {
            return _isAlive;
        }
    }

    public bool IsMoving
    {
        get
        {
            return _isMoving;
        }
    }

    public static Vector3 GetTargetLeftPosition()
    {
        return new Vector3(-TARGET_DISTANCE, 0f, 0f);
    }

    public static Vector3 GetTargetRightPosition()
    {
        return new Vector3(TARGET_DISTANCE, 0f, 0f);
    }

    /// <summary>
    /// Whether a touch may act on the enemies and bosses of a side: any side with auto_move on,
    /// only the side the player stands on (not while moving) with it off. Nothing while dead.
    /// </summary>
    public static bool CanInteractWithSide(bool left)
    {
        if (!instance._isAlive)
            return false;

        if (instance._autoMove)
            return true;

        return left == isLeft && !instance._isMoving;
    }

    /// <summary>
    /// Gameplay taps are carried by Lean Touch's finger-down event, so a touch acts at once; the
    /// callers remove their handler from both the down and the tap events.
    /// </summary>
    public static void RegisterTapCallbacks(Action<LeanFinger> callback)
    {
        LeanTouch.OnFingerDown += callback;
    }

    /// <summary>
    /// A moving player can't be hit: it has left its target and not yet reached the other one, so
    /// a move while rings close on both targets, or spikes cross both lanes, escapes them.
    /// </summary>
    public bool IsVulnerable()
    {
        return _isAlive && !_isMoving;
    }

    /// <summary>
    /// Is the position within the kill radius (plus extra) of the target of that side ?
    /// </summary>
    public bool IsInKillZone(bool left, Vector3 position, float extraRadius = 0f)
    {
        Vector3 target = left ? GetTargetLeftPosition() : GetTargetRightPosition();
        return (position - target).magnitude <= KILL_RADIUS + extraRadius;
    }

    /// <summary>
    /// In Duet the player is doubled: a mirrored body on the other side follows the player, and
    /// either of them can be hit.
    /// </summary>
    public bool IsInKillZone_Duet(Vector3 position, float extraRadius)
    {
        Vector3 playerPosition = _transform.position;
        Vector3 mirrorPosition = new Vector3(-playerPosition.x, playerPosition.y, playerPosition.z);
        position.z = playerPosition.z;

        return (position - playerPosition).magnitude <= KILL_RADIUS + extraRadius
            || (position - mirrorPosition).magnitude <= KILL_RADIUS + extraRadius;
    }
    #endregion PropertiesMethods

    #region UnityMethods
    private void Awake()
    {
        //singleton
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }

        _transform = transform;
        // Needs a direct child named "Visuals", like the enemies.
        _visualsGO = transform.Find("Visuals").gameObject;

        // A new session starts on the right target, hidden until the run spawns the player.
        isLeft = false;
        _transform.position = GetTargetRightPosition();
        _visualsGO.SetActive(false);
    }

    private void Start()
    {
        // GameManager.Start does not send the movement option, so the saved value is read here.
        _autoMove = GameManager.instance.optionsData.auto_move;
    }

    private void OnEnable()
    {
        RegisterTapCallbacks(OnFingerTap);
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
        GameManager.OnGamePreEnded += OnGamePreEnded;
        GameManager.OnOptionsMovement += OnOptionsMovement;
        ChallengeCustomObjectives.OnPlayerDeath_Objective += KillPlayer;
    }

    private void OnDisable()
    {
        LeanTouch.OnFingerTap -= OnFingerTap;
        LeanTouch.OnFingerDown -= OnFingerTap;
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        GameManager.OnGamePreEnded -= OnGamePreEnded;
        GameManager.OnOptionsMovement -= OnOptionsMovement;
        ChallengeCustomObjectives.OnPlayerDeath_Objective -= KillPlayer;
    }

    private void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }
    #endregion UnityMethods

    #region Callbacks
    /// <summary>
    /// The player spawns once the start animation is over (delay is the lives animation time in
    /// seamless mode).
    /// </summary>
    private void OnGameStarted(float delay)
    {
        _spawnCoroutine = StartCoroutine(SpawnAfterDelay(delay));
    }

    /// <summary>
    /// The restart comes after the respawn animation, so the player spawns at once.
    /// </summary>
    private void OnGameRestartSeemless()
    {
        Spawn();
    }

    /// <summary>
    /// A run ending in seamless mode (death, failure or completion) removes the player; no death
    /// is sent, so a completed challenge costs no life.
    /// </summary>
    private void OnGameEndedSeemless(bool success)
    {
        Despawn();
    }

    private void OnGamePreEnded()
    {
        Despawn();
    }

    private void OnOptionsMovement(bool autoMove)
    {
        _autoMove = autoMove;
    }

    /// <summary>
    /// A touch on the other half of the screen than the one the player stands on, or is moving
    /// to, asks for a move there. Ignored while dead, paused, or from the press that unpaused.
    /// </summary>
    private void OnFingerTap(LeanFinger finger)
    {
        if (!_isAlive || PauseManager.Paused || PauseManager.JustUnpaused)
            return;

        bool touchLeft = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance()).x < 0f;

        if (_isMoving)
        {
            // The player cannot turn back during a move.
            if (touchLeft != _destinationIsLeft && OnCharacterMovedFailed != null)
                OnCharacterMovedFailed();
        }
        else if (touchLeft != isLeft)
        {
            _moveCoroutine = StartCoroutine(Move(touchLeft));
        }
    }
    #endregion Callbacks

    #region Main Methods
    /// <summary>
    /// Kills the player: OnCharacterDeath (GameManager takes a life), or OnCharacterDeathTutorial
    /// in the tutorial, after which the player comes back on its own once the respawn time has
    /// passed. A dead player cannot die again.
    /// </summary>
    public void KillPlayer()
    {
        if (!_isAlive)
            return;

        Despawn();

        if (TutorialManager.WasInTutorial)
        {
            if (OnCharacterDeathTutorial != null)
                OnCharacterDeathTutorial();

            _spawnCoroutine = StartCoroutine(SpawnAfterDelay(GameManager.SeemlessPlayerRespawnTime));
        }
        else
        {
            if (OnCharacterDeath != null)
                OnCharacterDeath();
        }
    }

    private IEnumerator SpawnAfterDelay(float delay)
    {
        yield return new WaitForSeconds(delay);
        _spawnCoroutine = null;
        Spawn();
    }

    /// <summary>
    /// Shows the player, standing on the target of its side.
    /// </summary>
    private void Spawn()
    {
        Despawn();

        _isAlive = true;
        _visualsGO.SetActive(true);

        if (OnCharacterSpawned != null)
            OnCharacterSpawned();
    }

    /// <summary>
    /// Removes the player without any event: any move or pending spawn stops.
    /// </summary>
    private void Despawn()
    {
        if (_moveCoroutine != null)
            StopCoroutine(_moveCoroutine);
        if (_spawnCoroutine != null)
            StopCoroutine(_spawnCoroutine);
        _moveCoroutine = null;
        _spawnCoroutine = null;

        _isAlive = false;
        _isMoving = false;
        _transform.position = isLeft ? GetTargetLeftPosition() : GetTargetRightPosition();
        _visualsGO.SetActive(false);
    }

    /// <summary>
    /// Moves the player from its target to the other one over MOVE_TIME (game time, so a move
    /// halts during pause). isLeft changes when the middle is crossed.
    /// </summary>
    private IEnumerator Move(bool toLeft)
    {
        _isMoving = true;
        _destinationIsLeft = toLeft;

        if (toLeft)
        {
            if (OnCharacterMovedLeftStart != null)
                OnCharacterMovedLeftStart();
        }
        else
        {
            if (OnCharacterMovedRightStart != null)
                OnCharacterMovedRightStart();
        }

        Vector3 startPosition = _transform.position;
        Vector3 targetPosition = toLeft ? GetTargetLeftPosition() : GetTargetRightPosition();
        bool preEndSent = false;

        for (float elapsed = 0f; elapsed < MOVE_TIME; )
        {
            yield return null;
            elapsed += Time.deltaTime;

            _transform.position = Vector3.Lerp(startPosition, targetPosition, Mathf.SmoothStep(0f, 1f, elapsed / MOVE_TIME));

            if (isLeft != toLeft && (_transform.position.x < 0f) == toLeft)
            {
                isLeft = toLeft;

                if (OnCharacterMovedMiddle != null)
                    OnCharacterMovedMiddle();
            }

            if (!preEndSent && elapsed >= MOVE_TIME - PRE_END_TIME)
            {
                preEndSent = true;

                if (toLeft)
                {
                    if (OnCharacterMovedLeftPreEnd != null)
                        OnCharacterMovedLeftPreEnd();
                }
                else
                {
                    if (OnCharacterMovedRightPreEnd != null)
                        OnCharacterMovedRightPreEnd();
                }
            }
        }

        _isMoving = false;

        if (toLeft)
        {
            if (OnCharacterMovedLeftEnd != null)
                OnCharacterMovedLeftEnd();
        }
        else
        {
            if (OnCharacterMovedRightEnd != null)
                OnCharacterMovedRightEnd();
        }
    }
    #endregion Main Methods
}
