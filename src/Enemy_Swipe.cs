/*
 * Runs an enemy that is killed by dragging a finger across it. It either tweens straight from its
 * start toward the player's target point on its side, follows a Bezier path at constant speed, or
 * is started without any movement. When the straight move completes, the path runs out, or the
 * path reaches the kill zone, SetupOnCompleteMovement switches it to hopping between points on a
 * circle around that target point through chained tweens. Update checks every frame whether it
 * kills the player, and OnFingerDragged ends it when a drag passes within its radius on a side the
 * player may use. Static events report spawns, deaths and player kills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using Lean.Touch;

public class Enemy_Swipe : Enemy
{
	public AnimationCurve MovementCurve;

	protected Vector3 targetPosition;
	protected Sequence _moveSequence;
	protected Vector3 _fromMiddleToDirection;
	protected float _radius = 0.85f;
	protected float _radiusMobile = 1.1f;
	protected float _additionnalKillRadius = -0.1f;
	protected float enemyRadius;

	protected Transform ModelGO;

	// next point calculator
	float _PostMovementAnglePerLoop = 0.65f;
	/// <summary>
	/// Each hop moves the angle forward by 0.65 of a turn, about 234 degrees, so the points go
	/// round the 1-unit circle in large jumps at 1.25 units per second.
	/// </summary>
	float _PostMovementSpeed = 1.25f;
	float _PostMovementRadius = 1.0f;

	// --- Path Data
	private bool _UsingBezierPath = false;
	/// <summary>
	/// The Bezier StartEnemy fills these fields. _UsingBezierPath also tells Update to watch for
	/// the kill zone and cut the path short.
	/// </summary>
	private BezierPath _bezierPath;
	private float _bezierPathStep;
	private float _bezierPathSpeed;

	float _PostMovementAngle;
	float _PostMovementAngleAdd;	// based on time per circle
	/// <summary>
	/// Makes SetupOnCompleteMovement run only once per life, and lets HandlePostMovement keep
	/// chaining hops.
	/// </summary>
	private bool _postMoveSetupDone = false;
	Coroutine bezierMovementCoroutine;

	public static event Action<Vector2> OnSwipeEnemySpawned;
	public static event Action<SwipeDeathStruct> OnSwipeEnemyDead;
	public static event Action OnPlayerDeath_SwipeEnemy;

	public override void OnEnable()
	{
		base.OnEnable();
		LeanTouch.OnFingerDragged += OnFingerDragged;
	}

	public override void OnDisable()
	{
		LeanTouch.OnFingerDragged -= OnFingerDragged;
		base.OnDisable();
	}

	public override void Awake()
	{
		base.Awake();
		ModelGO = _visualsGO.transform.Find("Model");
		enemyRadius = _radius;
	}

	public virtual void Update()
	{
		CheckKillPlayer();

		if (_UsingBezierPath)
		{
			// determine current player side
			_isLeft = _transform.position.x < 0;

			// On a path the side is recomputed each frame, because the path can cross x = 0.
			// Reaching the kill zone stops the path coroutine and starts the circling at once.
			if (PlayerManager.instance.IsInKillZone(_isLeft, _transform.position, _additionnalKillRadius))
			{
				_UsingBezierPath = false;
				if (bezierMovementCoroutine != null)
					StopCoroutine(bezierMovementCoroutine);
				SetupOnCompleteMovement();
			}
		}
	}

	public override void OverridePoolType()
	{
		SetPoolType(ePoolType.Enemy_SwipeEnemy);
	}

	public override void StartEnemy(Vector3 startPosition, float enemyLifetime, bool giveScore = true)
	{
		_isNotMoving = false;
		_postMoveSetupDone = false;		// got to set up before other so update think we're not using a bezier path
		_UsingBezierPath = false;
		// Resets the approach radius, because the circling phase raised it to 0.35 in the last
		// life.
		_additionnalKillRadius = -0.1f;
		base.StartEnemy(startPosition, enemyLifetime, giveScore);

		if (OnSwipeEnemySpawned != null)
		{
			OnSwipeEnemySpawned((Vector2)startPosition);
		}

		// Setup movement
		_transform.position = startPosition;

		// Determine the side we're on
		_isLeft = _transform.position.x < 0f;
		if (_isLeft)
			targetPosition = PlayerManager.GetTargetLeftPosition();
		else
			targetPosition = PlayerManager.GetTargetRightPosition();

		_fromMiddleToDirection = (startPosition - targetPosition).normalized;

		_moveSequence = DOTween.Sequence();

		Tween moveTween = _transform.DOMove(targetPosition, enemyLifetime);
		moveTween.SetEase(MovementCurve);

		_moveSequence.Append(moveTween);
		// Circling begins when the straight move finishes.
		_moveSequence.OnComplete(SetupOnCompleteMovement);
		// Each life picks a random start angle on the circle.
		SetupPostMovement();
		StartCoroutine(Animation_Spawn());
	}

	public void StartEnemy(BezierPath bezier, float enemyLifetime, bool giveScore = true)
	{
		_isNotMoving = false;
		_postMoveSetupDone = false;
		_UsingBezierPath = true;
		_additionnalKillRadius = -0.1f;

		// start infos
		Vector3 bezierStartingPos = bezier.GetPositionByDistance(0.0f);
		base.StartEnemy(bezierStartingPos, enemyLifetime, giveScore);

		if (OnSwipeEnemySpawned != null)
		{
			OnSwipeEnemySpawned(bezierStartingPos);
		}

		// Setup movement
		_transform.position = bezierStartingPos;

		// Determine the side we're on
		_isLeft = _transform.position.x < 0f;
		if (_isLeft)
			targetPosition = PlayerManager.GetTargetLeftPosition();
		else
			targetPosition = PlayerManager.GetTargetRightPosition();

		_bezierPath = bezier;
		_bezierPathStep = 0.0f;
		// The speed is chosen so that the whole length is covered in enemyLifetime: for example,
		// 12 units over 4 seconds gives 3 units per second.
		_bezierPathSpeed = _bezierPath.GetTotalDistance() / enemyLifetime;

		SetupPostMovement();

		// move along path
		bezierMovementCoroutine = StartCoroutine(HandleBezierMovement());
		StartCoroutine(Animation_Spawn());
	}

	public void StartEnemyNoMovement(Vector3 startPosition)
	{
		_isNotMoving = true;
		_postMoveSetupDone = false;
		// The lifetime passed is 1 second. No tween or path is started here, and
		// SetupOnCompleteMovement is not reached from this start.
		base.StartEnemy(startPosition, 1.0f, true);
		if (OnSwipeEnemySpawned != null)
		{
			OnSwipeEnemySpawned(startPosition);
		}

		_additionnalKillRadius = -0.1f;
		_UsingBezierPath = false;

		// Setup movement
		_transform.position = startPosition;

		// Determine the side we're on
		_isLeft = _transform.position.x < 0f;
		if (_isLeft)
			targetPosition = PlayerManager.GetTargetLeftPosition();
		else
			targetPosition = PlayerManager.GetTargetRightPosition();

		_fromMiddleToDirection = (startPosition - targetPosition).normalized;

		StartCoroutine(Animation_Spawn());
	}

	private void SetupPostMovement()
	{
		_PostMovementAngle = UnityEngine.Random.Range(0.0f, 1.0f) * Mathf.PI * 2.0f;
		_PostMovementAngleAdd = _PostMovementAnglePerLoop * Mathf.PI * 2.0f;
	}

	private IEnumerator HandleBezierMovement()
	{
		// Runs for the enemy's lifetime, the time the path speed takes to cover the whole path.
		for (float i = 0.0f; i < _initialLifetime; i += Time.deltaTime)
		{
			// Setup movement
			_transform.position = _bezierPath.GetPositionByDistance(_bezierPathStep);
			
			yield return null;
			// The distance grows only after the yield, so the first frame sits at distance 0.
			_bezierPathStep += Time.deltaTime * _bezierPathSpeed;
		}
		// Circling starts when the loop ends, even if Update never saw the kill zone.
		SetupOnCompleteMovement();
	}

	public void SetupOnCompleteMovement()
	{
		if (_postMoveSetupDone)
			return;

		_postMoveSetupDone = true;
		// The larger kill radius applies only once circling starts; the approach keeps -0.1.
		_additionnalKillRadius = 0.35f;
		HandlePostMovement();
	}

	private void HandlePostMovement()
	{
		// Stops the chain once the enemy is dead or before setup, which ends the OnComplete loop.
		if (!_isActive || !_postMoveSetupDone)
			return;
			
		Vector3 basePoint = _isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();
		Vector3 target = basePoint + GetNextPointOnCircle();
		// The tween time is distance divided by speed, so the eased hop averages 1.25 units per
		// second: 2.5 units takes 2 seconds.
		float distanceToTarget = (_transform.position - target).magnitude;

		// Each hop replaces the previous sequence, and OnComplete calls this method again for the
		// next hop.
		_moveSequence.Kill();
		_moveSequence = DOTween.Sequence();
		Tween moveTween = _transform.DOMove(target, distanceToTarget / _PostMovementSpeed);
		moveTween.SetEase(Ease.InOutSine);

		_moveSequence.Append(moveTween);
		_moveSequence.OnComplete(HandlePostMovement);
	}

	public Vector3 GetNextPointOnCircle()
	{
		_PostMovementAngle += _PostMovementAngleAdd;
		float radius = _PostMovementRadius;
		return new Vector3((float)Math.Cos(_PostMovementAngle) * radius, (float)Math.Sin(_PostMovementAngle) * radius, 0.0f);
	}
	
	protected virtual void CheckKillPlayer()
	{
		// Only the side, the player's vulnerability and the kill zone are tested here; there are
		// no invulnerability or animation guards.
		if (PlayerManager.instance != null && _isActive &&
			_isLeft == PlayerManager.isLeft && 
			PlayerManager.instance.IsVulnerable() &&
			PlayerManager.instance.IsInKillZone(_isLeft, _transform.position, _additionnalKillRadius))
		{
			KillPlayer();
		}
	}
	
	private void KillPlayer()
	{
		if (OnPlayerDeath_SwipeEnemy != null)
		{
			OnPlayerDeath_SwipeEnemy();
		}
		PlayerManager.instance.KillPlayer();
	}

	protected virtual void EnemyHit()
	{
	}
	
	protected virtual void EnemyDeath()
	{
		// _isActive stops repeated drags in the same life from causing a second death.
		if (_isActive)
		{
			_isActive = false;
			StartCoroutine(Animation_Death());
			SwipeDeathStruct data = default(SwipeDeathStruct);
			data.pos = (Vector2)_transform.position;
			data.giveScore = _giveScore;
			
			if (OnSwipeEnemyDead != null)
			{
				OnSwipeEnemyDead(data);
			}
		}
	}

	protected virtual IEnumerator Animation_Spawn()
	{
		Sequence spawnSequence = DOTween.Sequence();

		Tween animIN = ModelGO.DOScale(1.40f, 0.1f);
		animIN.SetEase(Ease.InCubic);

		Tween animOUT = ModelGO.DOScale(1.0f, 0.2f);
		animOUT.SetEase(Ease.OutCubic);

		spawnSequence.Append(animIN);
		spawnSequence.Append(animOUT);

		yield return null;
	}

	protected virtual IEnumerator Animation_Death()
	{
		_moveSequence.Kill();
		// Also stops the path coroutine so that it no longer moves the dying enemy.
		if (bezierMovementCoroutine != null)
			StopCoroutine(bezierMovementCoroutine);

		Sequence killSequence = DOTween.Sequence();

		Tween animIN = ModelGO.DOScale(1.5f, 0.05f);

		Tween animOUT = ModelGO.DOScale(0.0f, 0.175f);
		animOUT.SetEase(Ease.InCubic);

		killSequence.Append(animIN);
		killSequence.Append(animOUT);

		GameObject go = EnemySpawner.instance._enemyPooling.GetPooledFeedback_SwipeEnemy_Death();
		go.transform.position = _transform.position + new Vector3(0, 0, 5.0f);

		// The 0.3-second wait covers the 0.225-second shrink before recycling.
		yield return YieldHelper.PointThreeSeconds;

		RecycleGameObject();
	}
	
	public virtual void OnFingerDragged(LeanFinger finger)
	{
		// The finger position is converted to world space at the camera distance. The enemy dies
		// only if that point is within enemyRadius (0.85 from Awake) of its center and the player
		// may act on this side.
		Vector3 fingerWorldPos = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());

		if ((_transform.position - fingerWorldPos).magnitude < enemyRadius)
		{
			if (PlayerManager.CanInteractWithSide(_isLeft))
				EnemyDeath();
		}
	}
	
	/// <summary>
	/// Taps do nothing here; only drags kill this enemy.
	/// </summary>
	public override void OnFingerTap(LeanFinger finger)
	{
	}

	public override void OnFingerTapValidated()
	{
	}

	public override void OnCharacterDeath()
	{
		base.OnCharacterDeath();
	}

	public override void PoolingSetup()
	{
		base.PoolingSetup();
	}
	
	public override void PoolingReset()
	{
		// Stops any running move or circling tween before the object goes back to the pool.
		_moveSequence.Kill();
		base.PoolingReset();
	}
}
