/*
 * Drives a click enemy that takes several hits and is knocked away from its target on each hit
 * that leaves it alive, then pauses and moves back in. Such a hit replaces the movement sequence
 * with push, idle and catch-up tweens. It also restarts a coroutine that spins the child Rotate
 * components, keeps the enemy invulnerable during the push and settles the spin afterwards. Each
 * stripped layer is detached and shrunk on its own, and a reference is held so teardown can
 * destroy it if its coroutine is cut short. Disabling and pool reset kill every tween tied to this
 * object before the base reset runs.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core.Enums;
using UnityEngine;

public class Enemy_PushbackMultiClick : Enemy_MultiClick
{
	#region Events
	public static event System.Action<Vector2> OnPushbackMultiClickEnemySpawned;
	public static event System.Action<Vector2> OnPushbackMultiClickEnemyHit;
	public static event System.Action<MultiClickDeathStruct> OnPushbackMultiClickEnemyDead;
	public static event System.Action OnPlayerDeath_PushbackMultiClick;
	public static event System.Action<Vector2> OnPushbackMulticlickEnemyInvulnerable;
	#endregion

	// Times
	protected float _pushDistance = 1;
	protected float _pushTime	  = 1.25f;
	protected float _idleTime	  = 0.6f;

	/// <summary>
	/// Caps how far a push can leave the enemy from targetPosition; see OnHitTweenModification.
	/// </summary>
	private float _maxDistanceFromTarget = 4;

	/// <summary>
	/// Rotation-reset tweens created by the spin coroutine, kept so they can be killed on the next
	/// hit, on disable and on pool reset.
	/// </summary>
	protected List<Tween> _hitRotateTween;

	protected Sequence _hitScaleSequence;

	/// <summary>
	/// Layer currently detached by Animation_Hit. It is non-null only until that coroutine destroys
	/// it, so OnDestroy and PoolingReset clean it up when the coroutine was cut short.
	/// </summary>
	protected GameObject _layerGameObjectsTrash;

	public AnimationCurve PushbackCurve;

	public override void Awake()
	{
		base.Awake();
		_radius			  = 0.9f;
		_radiusMobile	  = 1.15f;
		_radiusPerClick   = 0.15f;
		_radiusPerClickMobile = 0.2f;
	}

	public override void OnEnable()
	{
		base.OnEnable();
		// The list is created here and cleared by ClearHitRotateList, which OnDisable and
		// PoolingReset call, so those rely on OnEnable having run.
		_hitRotateTween = new List<Tween>(4);
	}

	public override void OnDisable()
	{
		base.OnDisable();
		ClearHitRotateList();
		_hitScaleSequence.Kill();

		// Makes sure every tween done through DOTween with the referenece on the gameobject is destroyed.
		DG.Tweening.DOTween.Kill(gameObject);
	}

	public void OnDestroy()
	{
		if (_layerGameObjectsTrash != null)
		{
			Destroy(_layerGameObjectsTrash);
		}
	}

	public override void OverridePoolType()
	{
		SetPoolType(ePoolType.Enemy_PushbackMultiClickEnemy);
	}

	/****************************************************************
	* Public Methods
	* **************************************************************/

	public override void StartEnemy(Vector3 startPosition, float enemyLifetime, bool giveScore = true)
	{
		base.StartEnemy(startPosition, enemyLifetime, giveScore);
	}

	public override void UpdateAmountOfClicks(int newAmount)
	{
		base.UpdateAmountOfClicks(newAmount);
		// Excludes the killing click (0 remaining) and the untouched starting count, so only a hit
		// that leaves the enemy alive pushes it back.
		if (newAmount > 0 && newAmount < _startAmtClick)
		{
			OnHitTweenModification();
			// The previous spin coroutine is stopped first so two of them never change rotation
			// speeds and invulnerability at the same time.
			if (OnHitRotateModificationCoroutine != null)
			{
				StopCoroutine(OnHitRotateModificationCoroutine);
			}
			OnHitRotateModificationCoroutine = StartCoroutine(OnHitRotateModification());
		}
	}

	/****************************************************************
	* Protected Methods
	* **************************************************************/
	protected override void SetupLayerGameObject(Transform layerObj, int currentLayer)
	{
		// Deeper layers sit further back on z and grow larger: layer 0 gets z 0.1 and scale 0.39,
		// layer 2 gets z 0.3 and scale 0.57.
		layerObj.localPosition = new Vector3(0, 0, 0.1f * (currentLayer+1));
		layerObj.localScale = Vector3.one * (0.3f + 0.09f * (currentLayer+1));
	}

	protected override void SendSpawnEvent()
	{
		if (OnPushbackMultiClickEnemySpawned != null)
		{
			OnPushbackMultiClickEnemySpawned(_transform.position);
		}
	}

	protected override void SendKillEvent()
	{
		if (OnPlayerDeath_PushbackMultiClick != null)
		{
			OnPlayerDeath_PushbackMultiClick();
		}
	}

	protected override void SendHitEvent()
	{
		if (OnPushbackMultiClickEnemyHit != null)
		{
			OnPushbackMultiClickEnemyHit(_transform.position);
		}
	}

	protected override void SendInvulnerableEvent()
	{
		if (OnPushbackMulticlickEnemyInvulnerable != null)
		{
			OnPushbackMulticlickEnemyInvulnerable(_transform.position);
		}
	}

	protected override void SendDeathEvent()
	{
		if (OnPushbackMultiClickEnemyDead != null)
		{
			MultiClickDeathStruct d;
			d.pos = _transform.position;
			// Reports the starting click count rather than the count that remains.
			d.amtClicks = _startAmtClick;
			d.giveScore = _giveScore;
			OnPushbackMultiClickEnemyDead(d);
		}
	}

	private Coroutine OnHitRotateModificationCoroutine;

	/// <summary>=
	/// Tween modification when the enemy receive a hit
	/// </summary>
	protected virtual void OnHitTweenModification()
	{
		_moveSequence.Kill(false);
		_moveSequence = DOTween.Sequence();
		// The old movement sequence is killed without completing, so the push starts from wherever
		// the enemy currently is.
		Vector3 pushbackPos = _transform.position + _fromMiddleToDirection * _pushDistance;

		// Clamp example: if the push would land 4.5 units from the target and the cap is 4, the
		// point is moved to 4 units out along _fromMiddleToDirection, assuming that vector has
		// unit length.
		if ((pushbackPos - targetPosition).magnitude > _maxDistanceFromTarget)
		{
			pushbackPos = targetPosition + _fromMiddleToDirection * _maxDistanceFromTarget;
		}
		
		Tweener pushback = _transform.DOMove(pushbackPos	 , _pushTime).SetEase(PushbackCurve);
		Tweener idle	 = _transform.DOMove(pushbackPos	 , _idleTime);
		// Catch-up duration is the gap to the target divided by _secondsPerUnit, so a 3-unit gap
		// with _secondsPerUnit of 2 gives 1.5 seconds. Push, idle and catch-up run one after
		// another.
		Tweener catchup  = _transform.DOMove(targetPosition, (pushbackPos - targetPosition).magnitude / _secondsPerUnit).SetEase(MovementCurve);

		_moveSequence.Append(pushback);
		_moveSequence.Append(idle);
		_moveSequence.Append(catchup);
	}

	protected virtual IEnumerator OnHitRotateModification()
	{
		Rotate[] rotateScripts = _transform.GetComponentsInChildren<Rotate>();
		// Invulnerability is only granted when more than one click is still needed, and it is
		// lifted once the push time has passed.
		if (_amountClicksToKill > 1)
		{
			_isInvulnerable = true;
		}

		ClearHitRotateList();
		foreach (Rotate rotate in rotateScripts)
		{
			if (!rotate.IsRunning)
			{
				rotate.ResetRotation();
			}
			// Spins each child 17.5 times faster than its current speed for the duration of the
			// push.
			rotate.speed *= 17.5f;
		}

		yield return new WaitForSeconds(_pushTime);

		foreach (Rotate rotate in rotateScripts)
		{
			rotate.StopRotation();
			// Stopped pieces ease back to zero rotation over 0.15 seconds; the tweens are stored
			// so a new hit can kill them.
			_hitRotateTween.Add(rotate.transform.DORotate(Vector3.zero, 0.15f));
		}
		_isInvulnerable = false;

		yield return new WaitForSeconds(_idleTime);

		foreach(Rotate rotate in rotateScripts)
		{
			rotate.ResetRotation();
		}
	}

	private void ClearHitRotateList()
	{
		foreach(Tween t in _hitRotateTween)
		{
			t.Kill(false);
		}
		_hitRotateTween.Clear();
	}

	protected override IEnumerator Animation_Death()
	{
		_moveSequence.Kill(false);

		Sequence deathSequence = DOTween.Sequence();

		// Model pops to 1.5 and then shrinks to 0, 0.225 seconds in all, inside the wait before
		// recycling. The particle object is placed 5 units further along z.
		Tweener animIN  = ModelGO.DOScale(1.5f, 0.05f);
		Tweener animOUT = ModelGO.DOScale(0, 0.175f).SetEase(Ease.InCubic);

		deathSequence.Append(animIN);
		deathSequence.Append(animOUT);

		GameObject go = GetDeathParticleObject();
		go.transform.position = _transform.position + new Vector3(0, 0, 5f);

		yield return YieldHelper.PointThreeSeconds;

		RecycleGameObject();
	}

	protected override IEnumerator Animation_Spawn()
	{
		// Scale overshoots to 1.4 and then settles at 1; the coroutine returns after one frame
		// while the sequence keeps running.
		Sequence spawnSequence = DOTween.Sequence();

		Tweener animIN  = ModelGO.DOScale(1.4f, 0.1f).SetEase(Ease.InCubic);
		Tweener animOUT = ModelGO.DOScale(1f, 0.2f).SetEase(Ease.OutCubic);

		spawnSequence.Append(animIN);
		spawnSequence.Append(animOUT);

		yield return null;
	}

	protected override IEnumerator Animation_Hit(Transform layer)
	{
		// Changing the transform parent to null so that it can do his own animation without
		// inheriting the scale of the enemy.
		layer.transform.parent = null;
		// Held so the layer is still destroyed if the enemy is disabled, destroyed or pooled
		// before the wait ends.
		_layerGameObjectsTrash = layer.gameObject;

		_hitScaleSequence = DOTween.Sequence();

		// Grows 0.25 above the current x scale in 0.05 seconds, then shrinks to nothing in 0.175
		// seconds.
		Tweener animIN  = layer.DOScale(layer.localScale.x + 0.25f, 0.05f);
		Tweener animOUT = layer.DOScale(0, 0.175f).SetEase(Ease.InCubic);

		_hitScaleSequence.Append(animIN);
		_hitScaleSequence.Append(animOUT);

		yield return YieldHelper.PointTwentyFiveSeconds;

		Destroy(layer.gameObject);
		_layerGameObjectsTrash = null;
	}

	/****************************************************************
	* Pooling Resetting
	* **************************************************************/
	public override void PoolingSetup()
	{
		base.PoolingSetup();
	}

	public override void PoolingReset()
	{
		// Tweens are killed and the detached layer destroyed before the base reset runs.
		ClearHitRotateList();
		_hitScaleSequence.Kill();

		// Makes sure every tween done through DOTween with the referenece on the gameobject is destroyed.
		DG.Tweening.DOTween.Kill(gameObject);

		if (_layerGameObjectsTrash != null)
		{
			Destroy(_layerGameObjectsTrash);
		}
		base.PoolingReset();
	}

}
