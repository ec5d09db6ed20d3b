/*
 * Runs a boss that travels vertically between a top and a bottom point, and the player damages it
 * by moving to the middle while a move tween is inside a fixed elapsed-fraction window. StartBoss
 * builds per-phase stat tables in Initialize, spawns the visual and starts a self-restarting
 * rotation loop, then waits for the first middle move, which starts the movement loop. Each cycle
 * of that loop clears immunity, spawns swipe enemies during an idle wait, then makes a normal
 * move, a feint or a Bezier move-around. A hit makes the boss immune until the next cycle, resets
 * the miss count and advances the phase, and the last phase ends in the death animation.
 */
using DG.Tweening;
using Lean.Touch;
using System;
using System.Collections;
using UnityEngine;

public class Boss_Middle : Boss
{
	public static event Action OnBossMiddleSpawned;
	public static event Action OnBossMiddleHit;
	public static event Action OnBossMiddleInvulnerable;
	public static event Action OnBossMiddleDead;
	public static event Action OnBossMiddleDead_Explosion;
	public static event Action OnBossMiddleSpawn_Swipe;
	public static event Action OnBossMiddleSpawn_Ring;
	public static event Action OnBossMiddleMove;
	public static event Action OnBossMiddleFakeMove;
	public static event Action OnBossMiddleMoveAround;
	public static event Action OnPlayerDeath_BossMiddle;

	public GameObject Prefab_VisualGO, Prefab_SpawnGO, Prefab_HitGO, Prefab_DeathGO, Prefab_SpawningEnemiesGO;

	private GameObject _bossObject;

	[Header("Boss Stats")]
	[SerializeField] protected int _phases = 8;
	/// <summary>
	/// Hit window as a fraction of the current move sequence's elapsed time; with a 1 s normal
	/// move, a middle move between 0.365 s and 0.585 s counts.
	/// </summary>
	protected float _successHitMovementRatioMin = 0.365f;
	protected float _successHitMovementRatioMax = 0.585f;
	/// <summary>
	/// Wider window used once the move has slowed; a 1 s base move slowed by 1.5 lasts 1.5 s, so
	/// the window spans about 0.47 s to 0.975 s.
	/// </summary>
	protected float _successHitSlowMovementRatioMin = 0.315f;

	protected float _successHitSlowMovementRatioMax = 0.65f;
	//Boss Movement Exact Point
	protected bool _isTop = true;

	/// <summary>
	/// x is the bottom Y and y is the top Y that Initialize turns into the two endpoints.
	/// </summary>
	protected Vector2 _maxYDistance = new Vector2(-3.85f, 4.5f);

	protected int _curPhase;
	/// <summary>
	/// Misses count move starts since the last hit: from 3 misses moves use the slow curve and 1.5x
	/// time, and from 6 misses they use 2.5x time.
	/// </summary>
	int _missesForSlowMove = 3, _missesForReallySlowMove = 6;
	float _slowMoveMultipler = 1.5f, _reallySlowMoveMultipler = 2.5f;
	/// <summary>
	/// True only while a normal move tween runs, and only then can a middle move count as a hit;
	/// feints and move-arounds clear it.
	/// </summary>
	protected bool _isInMovingTween;
	bool _isBossCurentlyBeingSpawned = false;
	/// <summary>
	/// Set by a hit and cleared at the start of the next movement cycle, so at most one hit lands
	/// per cycle.
	/// </summary>
	bool _isImmune = false;
	int _currentMisses = 0;
	/// <summary>
	/// Subtracted from the current move-around chance after each move-around; the chance goes back
	/// to the phase value on each hit.
	/// </summary>
	protected float _moveAroundProbabilityChange = 0.2f;

	public AnimationCurve MovementCurve, SlowMovementCurve;
	//Stats
	[SerializeField] protected Vector2 _idleTimesExtremes;
	[SerializeField] protected Vector2 _moveTimesExtremes, _rotationAnglesExtremes, _rotationTimeExtremes;
	[SerializeField] protected Vector2 _spawnAmountExtremes, _spawnDelayExtremes, _spawnSpeedExtremes;
	[Header("Boss Special Moves Stats")]
	[SerializeField] protected Vector2 _spawnRingProbabilityExtremes;
	[SerializeField] protected float _spawnRingMinimumPhase;
	[SerializeField] protected Vector2 _fakeMoveProbabilityExtremes;
	[SerializeField] protected float _fakeMoveMinimumPhase;
	[SerializeField] protected Vector2 _moveAroundProbabilityExtremes, _moveAroundTimeExtremes, _moveAroundSpawnsExtremes;
	[SerializeField] protected float _moveAroundMinimumPhase;

	/// <summary>
	/// Per-phase tables filled by Initialize and indexed by _curPhase.
	/// </summary>
	protected float[] _idleTimes, _moveTimes, _rotationTimes, _rotationAngles, _spawnAmounts, _spawnDelays, _spawnSpeeds, 
		_spawnRingProbabilities, _fakeMoveProbabilities, _moveAroundProbabilities, _moveAroundTimes;
	protected int[] _moveAroundSpawns;
	protected float _currentMoveAroundProbability;

	protected Sequence _moveSequence, _rotateSequence;
	protected Vector3 _topPosition, _botPosition;

	protected bool _waitingForFirstHit;

	protected BezierPath _pathTopLeft, _pathBotLeft, _pathTopRight, _pathBotRight, _pathMoveAroundRight, _pathMoveAroundLeft;
	protected ParticleSystem _spawnParticleSystem;

	/// <summary>
	/// Handles of the latest instances of the self-restarting loops, so a hit and the death
	/// animation can stop the running one.
	/// </summary>
	Coroutine HandleRotationCoroutine, HandleMovementCoroutine;

	public override void Awake()
	{
		base.Awake();
	}

	public override void OnEnable()
	{
		base.OnEnable();
		PlayerManager.OnCharacterMovedMiddle += OnCharacterMovedMiddle;
	}

	public override void OnDisable()
	{
		PlayerManager.OnCharacterMovedMiddle -= OnCharacterMovedMiddle;
		base.OnDisable();
	}

	public override void StartBoss()
	{
		if (OnBossMiddleSpawned != null)
			OnBossMiddleSpawned();

		// Must run before HandleRotation, which reads the rotation tables.
		Initialize();

		_bossObject = Instantiate(Prefab_VisualGO, _visualsGO.transform);
		StartCoroutine(Animation_Spawn());

		_waitingForFirstHit = true;
		// The boss starts at the center; since _isTop starts true, its first move goes to the
		// bottom point.
		_transform.position = Vector3.zero;

		HandleRotationCoroutine = StartCoroutine(HandleRotation());

		base.StartBoss();
	}

	void Initialize()
	{
		_isBossCurentlyBeingSpawned = true;
		_idleTimes = new float[_phases];
		_moveTimes = new float[_phases];
		_rotationTimes = new float[_phases];
		_rotationAngles = new float[_phases];
		_spawnAmounts = new float[_phases];
		_spawnDelays = new float[_phases];
		_spawnSpeeds = new float[_phases];
		_spawnRingProbabilities = new float[_phases];
		_fakeMoveProbabilities = new float[_phases];
		_moveAroundProbabilities = new float[_phases];
		_moveAroundTimes = new float[_phases];
		_moveAroundSpawns = new int[_phases];

		for (int i = 0; i < _phases; i++)
		{
			// Base stats lerp on i / _phases, so the last phase never reaches the y extreme; with
			// 8 phases the last index uses 7/8 = 0.875.
			_idleTimes[i] = Mathf.Lerp(_idleTimesExtremes.x, _idleTimesExtremes.y, i / (float)_phases);
			_moveTimes[i] = Mathf.Lerp(_moveTimesExtremes.x, _moveTimesExtremes.y, i / (float)_phases);
			_rotationTimes[i] = Mathf.Lerp(_rotationTimeExtremes.x, _rotationTimeExtremes.y, i / (float)_phases);
			_rotationAngles[i] = Mathf.Lerp(_rotationAnglesExtremes.x, _rotationAnglesExtremes.y, i / (float)_phases);
			_spawnAmounts[i] = Mathf.Lerp(_spawnAmountExtremes.x, _spawnAmountExtremes.y, i / (float)_phases);
			_spawnDelays[i] = Mathf.Lerp(_spawnDelayExtremes.x, _spawnDelayExtremes.y, i / (float)_phases);
			_spawnSpeeds[i] = Mathf.Lerp(_spawnSpeedExtremes.x, _spawnSpeedExtremes.y, i / (float)_phases);

			// Special moves stay at zero before their 1-based minimum phase, then lerp from x at
			// that phase to y at the last one; with minimum 3 and 8 phases, index 1 gets 0, index
			// 2 gets x (0/5) and index 7 gets y (5/5).
			if (i + 1 < _spawnRingMinimumPhase)
				_spawnRingProbabilities[i] = 0f;
			else
				_spawnRingProbabilities[i] = Mathf.Lerp(_spawnRingProbabilityExtremes.x, _spawnRingProbabilityExtremes.y, (i + 1 - _spawnRingMinimumPhase) / (_phases - _spawnRingMinimumPhase));

			if (i + 1 < _fakeMoveMinimumPhase)
				_fakeMoveProbabilities[i] = 0f;
			else
				_fakeMoveProbabilities[i] = Mathf.Lerp(_fakeMoveProbabilityExtremes.x, _fakeMoveProbabilityExtremes.y, (i + 1 - _fakeMoveMinimumPhase) / (_phases - _fakeMoveMinimumPhase));

			if (i + 1 < _moveAroundMinimumPhase)
				_moveAroundProbabilities[i] = 0f;
			else
				_moveAroundProbabilities[i] = Mathf.Lerp(_moveAroundProbabilityExtremes.x, _moveAroundProbabilityExtremes.y, (i + 1 - _moveAroundMinimumPhase) / (_phases - _moveAroundMinimumPhase));

			if (i + 1 < _moveAroundMinimumPhase)
				_moveAroundTimes[i] = 0f;
			else
				_moveAroundTimes[i] = Mathf.Lerp(_moveAroundTimeExtremes.x, _moveAroundTimeExtremes.y, (i + 1 - _moveAroundMinimumPhase) / (_phases - _moveAroundMinimumPhase));

			// The int cast truncates the interpolated spawn count toward zero.
			if (i + 1 < _moveAroundMinimumPhase)
				_moveAroundSpawns[i] = 0;
			else
				_moveAroundSpawns[i] = (int)Mathf.Lerp(_moveAroundSpawnsExtremes.x, _moveAroundSpawnsExtremes.y, (i + 1 - _moveAroundMinimumPhase) / (_phases - _moveAroundMinimumPhase));
		}

		// The move-around chance is kept apart from its table because it is lowered during play.
		_currentMoveAroundProbability = _moveAroundProbabilities[0];


		_topPosition = new Vector3(0f, _maxYDistance.y, 0f);
		_botPosition = new Vector3(0f, _maxYDistance.x, 0f);

		// FindGameObjectWithTag returns null when no object has the tag, so each of these tags
		// must exist in the scene or GetComponent throws.
		_pathTopLeft = GameObject.FindGameObjectWithTag("BezierCurve_TopLeft").GetComponent<BezierPath>();
		_pathBotLeft = GameObject.FindGameObjectWithTag("BezierCurve_BotLeft").GetComponent<BezierPath>();
		_pathTopRight = GameObject.FindGameObjectWithTag("BezierCurve_TopRight").GetComponent<BezierPath>();
		_pathBotRight = GameObject.FindGameObjectWithTag("BezierCurve_BotRight").GetComponent<BezierPath>();
		_pathMoveAroundRight = GameObject.FindGameObjectWithTag("BezierCurve_MoveAroundRight").GetComponent<BezierPath>();
		_pathMoveAroundLeft = GameObject.FindGameObjectWithTag("BezierCurve_MoveAroundLeft").GetComponent<BezierPath>();

		_spawnParticleSystem = Instantiate(Prefab_SpawningEnemiesGO, _visualsGO.transform).GetComponentInChildren<ParticleSystem>();
		_spawnParticleSystem.transform.localPosition = Vector3.zero;
	}

	/// <summary>
	/// Swings the visual to -angle and then to +angle on all three axes, each half lasting the
	/// phase's rotation time, and restarts itself once both halves have had time to finish. The
	/// phase is read at the start of each swing, so a new phase takes effect on the next one.
	/// </summary>
	private IEnumerator HandleRotation()
	{
		_rotateSequence = DOTween.Sequence();
		_rotateSequence.Append(_bossObject.transform.DORotate(new Vector3(-_rotationAngles[_curPhase], -_rotationAngles[_curPhase], -_rotationAngles[_curPhase]), _rotationTimes[_curPhase], RotateMode.Fast).SetEase(Ease.InOutCubic));
		_rotateSequence.Append(_bossObject.transform.DORotate(new Vector3(_rotationAngles[_curPhase], _rotationAngles[_curPhase], _rotationAngles[_curPhase]), _rotationTimes[_curPhase], RotateMode.Fast).SetEase(Ease.InOutCubic));

		yield return new WaitForSeconds(_rotationTimes[_curPhase] * 2f);

		HandleRotationCoroutine = StartCoroutine(HandleRotation());
	}

	/// <summary>
	/// Runs once after the first hit: a short pause, a 1 s move to the bottom point, then the
	/// repeating cycle.
	/// </summary>
	private IEnumerator HandleFirstMovement()
	{
		yield return YieldHelper.PointTwentyFiveSeconds;

		yield return HandleMovement_Move(1f);
		HandleMovementCoroutine = StartCoroutine(HandleMovement());
	}

	private IEnumerator HandleMovement()
	{
		// Clearing immunity here is what allows the next hit in this cycle.
		_isImmune = false;

		yield return HandleMovement_Spawn();

		bool fakeMove = UnityEngine.Random.value < _fakeMoveProbabilities[_curPhase];
		bool moveAround = UnityEngine.Random.value < _currentMoveAroundProbability;

		if (moveAround)
			_currentMoveAroundProbability -= _moveAroundProbabilityChange;

		// Move-around takes priority, and a feint is allowed only below the slow-move miss
		// threshold, so a slowed boss always makes a real move.
		if (moveAround)
			yield return HandleMovement_MoveAround();
		else if (fakeMove && _currentMisses < _missesForSlowMove)
			yield return HandleMovement_FakeMove();
		else
			yield return HandleMovement_Move(_moveTimes[_curPhase]);

		// Restarting as a new coroutine keeps HandleMovementCoroutine pointing at the live
		// instance for Animation_Death to stop.
		HandleMovementCoroutine = StartCoroutine(HandleMovement());
	}

	private IEnumerator HandleMovement_Spawn()
	{
		// Only the first cycle after spawning waits 3 extra seconds.
		if (_isBossCurentlyBeingSpawned)
		{
			_isBossCurentlyBeingSpawned = false;
			yield return YieldHelper.ThreeSeconds;
		}

		// Enemy spawning runs alongside the idle wait instead of before it.
		StartCoroutine(HandleSpawn(_idleTimes[_curPhase]));
		yield return new WaitForSeconds(_idleTimes[_curPhase]);
	}

	/// <summary>
	/// Picks the speed from the misses counted before this move, then counts this move as a miss
	/// until a hit resets the count. With 3 earlier misses a 1 s move becomes 1.5 s on the slow
	/// curve; with 6 it becomes 2.5 s.
	/// </summary>
	private IEnumerator HandleMovement_Move(float moveTime)
	{
		AnimationCurve animCurveToUse = MovementCurve;
		if (_currentMisses >= _missesForReallySlowMove)
		{
			animCurveToUse = SlowMovementCurve;
			moveTime *= _reallySlowMoveMultipler;
		}
		else if (_currentMisses >= _missesForSlowMove)
		{
			animCurveToUse = SlowMovementCurve;
			moveTime *= _slowMoveMultipler;
		}
		_currentMisses++;

		if (OnBossMiddleMove != null)
			OnBossMiddleMove();

		_isInMovingTween = true;
		_moveSequence = DOTween.Sequence();
		// Heads for whichever end the boss is not at; _isTop flips only after the wait.
		Tween tween = _transform.DOMove(_isTop ? _botPosition : _topPosition, moveTime, false).SetEase(animCurveToUse);
		_moveSequence.Append(tween);
		yield return new WaitForSeconds(moveTime);

		_isTop = !_isTop;
		_isInMovingTween = false;
	}

	/// <summary>
	/// Feint: heads toward the other point for 20% of the move time, kills that tween, returns
	/// toward the starting point over half the move time, then makes a real move. Only that last
	/// move can be hit, because _isInMovingTween stays false until it starts.
	/// </summary>
	private IEnumerator HandleMovement_FakeMove()
	{
		if (OnBossMiddleFakeMove != null)
			OnBossMiddleFakeMove();

		_isInMovingTween = false;
		_moveSequence = DOTween.Sequence();
		Tween tween = _transform.DOMove(_isTop ? _botPosition : _topPosition, _moveTimes[_curPhase], false).SetEase(MovementCurve);
		_moveSequence.Append(tween);
		yield return new WaitForSeconds(_moveTimes[_curPhase] * 0.2f);

		// Passing false stops the tween without completing it, so the boss turns back from where
		// it is.
		_moveSequence.Kill(false);
		_moveSequence = DOTween.Sequence();
		tween = _transform.DOMove(_isTop ? _topPosition : _botPosition, _moveTimes[_curPhase] * 0.5f, false).SetEase(MovementCurve);
		_moveSequence.Append(tween);
		yield return new WaitForSeconds(_moveTimes[_curPhase] * 0.5f);

		yield return HandleMovement_Move(_moveTimes[_curPhase]);
	}

	private IEnumerator HandleMovement_MoveAround()
	{
		CustomLogger.Log("MoveAround");

		if (OnBossMiddleMoveAround != null)
			OnBossMiddleMoveAround();

		_isInMovingTween = false;

		// The path is picked by the player's current side.
		BezierPath bezierPath = PlayerManager.isLeft ? _pathMoveAroundLeft : _pathMoveAroundRight;

		// From the top the path is walked from its far end back to distance 0; otherwise from 0
		// forward.
		float bezierStep = _isTop ? bezierPath.GetTotalDistance() : 0f;

		// Spawns are spread evenly over progress; with 3 spawns the step is 1/4, so enemies appear
		// once progress passes 0.25, 0.5 and 0.75.
		float spawnSteps = 1f / (_moveAroundSpawns[_curPhase] + 1);
		float nextSpawnStep = spawnSteps;

		// Progress grows by frame time over the phase's move-around time, so the walk lasts about
		// that many seconds.
		for (float i = 0f; i < 1f; i += Time.deltaTime / _moveAroundTimes[_curPhase])
		{
			if (i > nextSpawnStep)
			{
				nextSpawnStep += spawnSteps;
				EnemySpawner.instance.SpawnOneClickEnemyAtPosition(5f, _transform.position, false);
			}

			// The position uses the distance computed from the previous frame's progress.
			_transform.position = bezierPath.GetPositionByDistance(bezierStep);
			yield return null;
			bezierStep = bezierPath.GetTotalDistance() * i;
			if (_isTop)
				bezierStep = bezierPath.GetTotalDistance() - bezierStep;
		}

		_isTop = !_isTop;
	}

	private IEnumerator HandleSpawn(float time)
	{
		float timePerSpawn = _spawnDelays[_curPhase];
		float enemyMoveTime = _spawnSpeeds[_curPhase];

		// The count is capped by how many delays fit in the idle time and by the phase amount;
		// with 3 s idle, 0.5 s delay and amount 4.7 this gives min(6, 4) = 4.
		int amtToSpawn = Mathf.Min((int)(time / timePerSpawn), (int)_spawnAmounts[_curPhase]);

		bool spawnBothSides = UnityEngine.Random.value < 0.2f;
		bool spawnLeft = UnityEngine.Random.value < 0.5f;
		bool spawnRing = UnityEngine.Random.value < _spawnRingProbabilities[_curPhase];

		if (spawnRing)
		{
			if (OnBossMiddleSpawn_Ring != null)
				OnBossMiddleSpawn_Ring();
			// The ring's duration uses the count and delay from before the both-sides change.
			EnemySpawner.instance.SpawnRing(UnityEngine.Random.value < 0.5f, timePerSpawn * amtToSpawn + 1.5f);
		}
		if (spawnBothSides)
		{
			// Both-sides waves are 1.5x larger and rounded up to an even count so each side gets
			// the same number: 4 becomes 6, and 3 becomes floor(4.5) = 4, then stays 4. Spawns
			// also come 25% closer together, and each enemy's move time is 1.5x longer.
			amtToSpawn = Mathf.FloorToInt(amtToSpawn * 1.5f);
			if (amtToSpawn % 2 != 0) amtToSpawn += 1;
			timePerSpawn *= .75f;
			enemyMoveTime *= 1.5f;
		}

		for (int i = 0; i < amtToSpawn; i++)
		{
			if (OnBossMiddleSpawn_Swipe != null)
				OnBossMiddleSpawn_Swipe();
			// _isTop is read at each spawn, so the path end follows the boss's current end.
			EnemySpawner.instance.SpawnSwipeEnemy(GetBezierPath(spawnLeft, _isTop), enemyMoveTime);
			
			//Feedback
			if (spawnLeft)
				_spawnParticleSystem.transform.eulerAngles = new Vector3(0f, 0f, 90f);
			else
				_spawnParticleSystem.transform.eulerAngles = new Vector3(0f, 0f, -90f);
			_spawnParticleSystem.Emit(10);

			// Alternating with an even count puts half of the enemies on each side.
			if (spawnBothSides)
				spawnLeft = !spawnLeft;

			yield return new WaitForSeconds(timePerSpawn);
		}

		yield return null;
	}

	private BezierPath GetBezierPath(bool isLeft, bool isTop)
	{
		if(isLeft)
		{
			if (isTop)
				return _pathTopLeft;
			else
				return _pathBotLeft;
		}
		else
		{
			if (isTop)
				return _pathTopRight;
			else
				return _pathBotRight;
		}
	}

	/// <summary>
	/// Ignored while immune. Otherwise it makes the boss immune until the next movement cycle,
	/// resets misses, stops the rotation loop and advances the phase. A phase count reaching
	/// _phases ends in death; otherwise the move-around chance resets to the new phase's value and
	/// Animation_Hit restarts rotation.
	/// </summary>
	private void OnBossHit()
	{
		if (_isImmune) return;
		_isImmune = true;
		_currentMisses = 0;

		if (HandleRotationCoroutine != null)
			StopCoroutine(HandleRotationCoroutine);
		_rotateSequence.Kill();

		_curPhase++;
		if (_curPhase >= _phases)
		{
			OnBossDeath();
		}
		else
		{
			if (OnBossMiddleHit != null)
				OnBossMiddleHit();

			_currentMoveAroundProbability = _moveAroundProbabilities[_curPhase];
			StartCoroutine(Animation_Hit());
		}
	}

	/// <summary>
	/// The first middle move does not advance the phase; it only plays hit feedback and starts the
	/// movement loop.
	/// </summary>
	private void OnBossFirstHit()
	{
		if (_waitingForFirstHit)
		{
			_waitingForFirstHit = false;
			_isImmune = true;

			SpawnHitPrefab();
			StartHitTween();

			StartCoroutine(HandleFirstMovement());

			if (OnBossMiddleHit != null)
				OnBossMiddleHit();
		}
	}

	private void OnBossDeath()
	{
		if (OnBossMiddleDead != null)
			OnBossMiddleDead();

		StartCoroutine(Animation_Death());
	}

	protected override IEnumerator Animation_Spawn()
	{
		GameObject GO = Instantiate(Prefab_SpawnGO, _visualsGO.transform);
		GO.transform.localPosition = Vector3.zero;
		yield return null;
	}

	/// <summary>
	/// Freezes the current move for 0.15 s as hit feedback, resumes it, and restarts the rotation
	/// that OnBossHit stopped 0.5 s later.
	/// </summary>
	protected override IEnumerator Animation_Hit()
	{
		_moveSequence.Pause();
		SpawnHitPrefab();
		StartHitTween();

		yield return new WaitForSeconds(0.15f);
		_moveSequence.Play();
		yield return YieldHelper.PointFiveSeconds;
		HandleRotationCoroutine = StartCoroutine(HandleRotation());
	}

	private void SpawnHitPrefab()
	{
		GameObject GO = Instantiate(Prefab_HitGO, _visualsGO.transform);
		GO.transform.localPosition = Vector3.zero;
	}

	private void StartHitTween()
	{
		_bossObject.transform.DOShakeRotation(.5f, 100f, 5, 50f);
		_bossObject.transform.DOPunchScale(_bossObject.transform.localScale * 0.2f, 0.5f, 1, 0.2f);
	}

	protected override IEnumerator Animation_Death()
	{
		// Killed sequences cannot be reused, so the death tweens go into a new sequence after the
		// kill; the boss visual is destroyed at 3.5 s while the scale-down runs on it.
		_moveSequence.Kill(false);
		_moveSequence = DOTween.Sequence();

		// Stopping the stored handles ends the rotation and movement loops before the death tweens
		// start.
		if (HandleRotationCoroutine != null)
			StopCoroutine(HandleRotationCoroutine);
		if (HandleMovementCoroutine != null)
			StopCoroutine(HandleMovementCoroutine);

		GameObject GO = Instantiate(Prefab_DeathGO, _visualsGO.transform);
		GO.transform.localPosition = Vector3.zero;

		_moveSequence.Insert(0f, _bossObject.transform.DOScale(1.5f, 3.5f));
		_moveSequence.Insert(0f, _bossObject.transform.DOShakePosition(5f, 0.6f, 5, 90f, false, true));
		_moveSequence.Insert(0f, _bossObject.transform.DOShakeRotation(5f, 35f, 5, 90f));
		_moveSequence.Insert(3.5f, _bossObject.transform.DOScale(0f, 4.5f));
		yield return new WaitForSeconds(3.5f);

		Destroy(_bossObject);
		if (OnBossMiddleDead_Explosion != null)
			OnBossMiddleDead_Explosion();

		// The boss object itself is destroyed 5 s after the explosion event, 8.5 s after death
		// began.
		yield return new WaitForSeconds(5f);
		Destroy(gameObject);
	}

	/// <summary>
	/// A tap within 0.5 world units of the boss center, while the boss is active, requests
	/// validation with index 0.
	/// </summary>
	public override void OnFingerTap(LeanFinger finger)
	{
		//get world position of finger
		Vector3 worldPosition = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());
		//check distance with world position
		Vector3 vectorToUse = _transform.position - worldPosition;
		float distance = vectorToUse.magnitude;

		float distToUse = 0.5f;
		if (distance <= distToUse && _isActive)
		{
			base.MakeFingerTapRequest(0);
		}
	}

	public override void OnFingerSwipe(LeanFinger finger)
	{
	}

	public override void OnFingerDragged(LeanFinger finger)
	{
	}

	/// <summary>
	/// A validated tap only raises the invulnerable feedback event; damage comes from
	/// OnCharacterMovedMiddle.
	/// </summary>
	public override void OnFingerTapValidated(int index)
	{
		if (index == 0)
		{
			//feedback
			if (OnBossMiddleInvulnerable != null)
				OnBossMiddleInvulnerable();
		}
	}

	public void OnCharacterMovedMiddle()
	{
		// The first middle move starts the fight; later ones count only during a normal move tween
		// and inside the hit window.
		if (_waitingForFirstHit)
			OnBossFirstHit();
		else if (_isInMovingTween)
		{
			// The move counted itself as a miss when it started, after choosing its speed.
			if(_currentMisses > _missesForSlowMove)
			{
				if (_moveSequence.ElapsedPercentage(true) < _successHitSlowMovementRatioMax && _moveSequence.ElapsedPercentage(true) > _successHitSlowMovementRatioMin)
					OnBossHit();
			}
			else
			{
				if (_moveSequence.ElapsedPercentage(true) < _successHitMovementRatioMax && _moveSequence.ElapsedPercentage(true) > _successHitMovementRatioMin)
					OnBossHit();
			}
		}
	}
}
