/*
 * Runs a click enemy that must be hit several times and shows one visual layer for each click
 * left. StartEnemy clears the old maximum and calls UpdateAmountOfClicks, which spreads the layers
 * evenly around the model. Each EnemyHit lowers the count by one, peels a layer off through
 * Animation_Hit, and sends the enemy across to the other side through ChangeMovement; for that
 * time it is marked invulnerable and cannot kill the player. When the count reaches zero,
 * EnemyDeath plays the shrink animation and recycles the object. Static events report spawns,
 * hits, deaths and player kills to listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using Lean.Touch;

public class Enemy_SwapClick : Enemy_ClickEnemies
{
	/// <summary>
	/// These values are static and shared by every instance. The wait object below is built once
	/// from 0.65 when the class loads, so a later change to _invulnerabilityOnHitCooldown does not
	/// change that wait.
	/// </summary>
	protected static float _switchSideOnHitCooldown = 1.0f;
	protected static float _invulnerabilityOnHitCooldown = 0.65f;
	private static WaitForSeconds hitCooldownWaitCoroutine = new WaitForSeconds(_invulnerabilityOnHitCooldown);
	private static WaitForSeconds hitAnimDelayWaitCoroutine = new WaitForSeconds(0.05f);

	protected int _amountClicksToKill = 2;		// combien de clicks avant la mort de l'ennemi
	protected int _startAmtClick;
	/// <summary>
	/// Index in _layersGameObjects of the layer removed on the next hit. It moves forward after
	/// each removal and wraps with modulo once it passes the end of the list.
	/// </summary>
	protected int _nextLayerToKill;
	protected float _rotationPerLayer;			// degrées de rotation de chaque layer pour les éparpiller
	protected bool _cantKillPlayer;				// recompute zone de kill pour que l'ennemi ne tue pas un joueur fraichement reset.

	public GameObject Prefab_SwapClickLayer;
	/// <summary>
	/// Holds the live layers, one per click left. _layerGameObjectsTrash holds a layer that has
	/// been detached and is still animating out, so that OnDestroy and PoolingReset can remove it.
	/// </summary>
	protected List<GameObject> _layersGameObjects;
	protected GameObject _layerGameObjectsTrash;
	protected Rotate _rotateScript;
	protected ParticleSystem _trailParticles;
	protected Transform _ringIndicatorTransform;

	protected float _radius = 0.8f;
	protected float _radiusMobile = 1.25f;
	protected float _additionnalKillRadius = -0.15f;
	protected float _rotateSpeedIncreaseOnHit = 5.0f;	// on speed will increase this much on hit
	protected float _layerObjectSpawnTime = 0.5f;		// layers start by spawning in this time

	public static event Action<Vector2> OnSwapClickEnemySpawned;
	public static event Action<Vector2> OnSwapClickEnemyHit;
	public static event Action<SwapClickDeathStruct> OnSwapClickEnemyDead;
	public static event Action OnPlayerDeath_SwapClick;

	public override void Awake()
	{
		base.Awake();
		_layersGameObjects = new List<GameObject>(4);
		_layerGameObjectsTrash = null;
		_rotateScript = this.GetComponentInChildren<Rotate>(true);
		_trailParticles = _transform.Find("Visuals").Find("TrailParticles").GetComponent<ParticleSystem>();
		_ringIndicatorTransform = ModelGO.Find("RingIndicator");
	}

	public override void OnEnable()
	{
		base.OnEnable();
		// Animation_Death leaves the model at scale zero before recycling, so the scale is
		// restored each time the object is enabled.
		ModelGO.localScale = Vector3.one;

		// disable particles
		var emission = _trailParticles.emission;
		// The trail stays off until ChangeMovement turns it on for the side switch.
		emission.enabled = false;
	}

	public override void OnDisable()
	{
		base.OnDisable();
	}

	public void OnDestroy()
	{
		if (_layerGameObjectsTrash != null)
		{
			GameObject.Destroy(_layerGameObjectsTrash);
		}
	}

	public override void OverridePoolType()
	{
		SetPoolType(ePoolType.Enemy_SwapEnemy);
	}

	/// <summary>
	/// Rebuilds the layers from scratch for a new maximum. It records the maximum, recomputes the
	/// angle between layers, restarts the removal index, destroys the old layers and then spawns
	/// the new ones one at a time.
	/// </summary>
	private void UpdateMaxAmountOfClicks(int newMaxAmount)
	{
		_startAmtClick = newMaxAmount;
		// Layers are spread evenly: 4 clicks give 90 degrees, 7 give about 51.43.
		_rotationPerLayer = 360f / _startAmtClick;
		_nextLayerToKill = 0;
		ClearEnemyVisuals();
		StartCoroutine(UpdateEnemyVisuals());
	}

	/// <summary>
	/// A count above the current maximum rebuilds every layer; any other count adds missing layers
	/// or removes one. StartCoroutine runs the coroutine at once up to its first yield, so a
	/// removal happens before EnemyDeath is reached when the count drops to zero.
	/// </summary>
	public virtual void UpdateAmountOfClicks(int newAmount)
	{
		_amountClicksToKill = newAmount;
		if (newAmount > _startAmtClick)
		{
			UpdateMaxAmountOfClicks(newAmount);	// Generally used only when the enemy is spawned and needs to set up a new max
		}
		else
		{
			StartCoroutine(UpdateEnemyVisuals());
		}

		if (_amountClicksToKill <= 0)
		{
			EnemyDeath();
		}
	}

	protected void ClearEnemyVisuals()
	{
		// The list is replaced with a fresh one afterwards rather than cleared.
		for (int i = _layersGameObjects.Count - 1; i >= 0; i--)
		{
			GameObject.Destroy(_layersGameObjects[i].gameObject);
		}
		_layersGameObjects = new List<GameObject>(4);
	}

	protected IEnumerator UpdateEnemyVisuals()
	{
		// Adds each missing layer with a 0.25-second wait after it, so layers appear in turn.
		// Index i is also the layer's angle slot, so rebuilding 4 layers takes about one second.
		for (int i = 0; i <= _amountClicksToKill -1; i++)
		{
			if (_layersGameObjects.Count <= i)
			{
				_layersGameObjects.Add(GameObject.Instantiate(Prefab_SwapClickLayer, ModelGO));
				SetupLayerGameObject(_layersGameObjects[i].transform, i);
				yield return YieldHelper.PointTwentyFiveSeconds;
			}
		}

		// Removes at most one layer per call. The layer leaves the list at once, while
		// Animation_Hit animates and destroys it. Example with layers A B C D: the first hit
		// removes A (index 0), the second removes C (index 1 of B C D), and the third wraps index
		// 2 to 0 and removes B, leaving D.
		if (_layersGameObjects.Count > _amountClicksToKill)
		{
			if (_nextLayerToKill >= _layersGameObjects.Count)
			{
				_nextLayerToKill %= _layersGameObjects.Count;
			}

			StartCoroutine(Animation_Hit(_layersGameObjects[_nextLayerToKill].transform));
			_layersGameObjects.RemoveAt(_nextLayerToKill);
			_nextLayerToKill++;
		}

		enemyRadius = _radius;

		yield return null;
	}

	protected virtual void SetupLayerGameObject(Transform layerObj, int currentLayer)
	{
		// Each layer sits at the model's center, turned by its slot (slot 2 of 4 sits at 180
		// degrees), and grows from zero to full size over _layerObjectSpawnTime with an OutCubic
		// ease.
		layerObj.localPosition = Vector3.zero;
		layerObj.localRotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, currentLayer * _rotationPerLayer));
		layerObj.localScale = Vector3.zero;

		Tween layerAnimation = layerObj.DOScale(Vector3.one, _layerObjectSpawnTime);
		layerAnimation.SetEase(Ease.OutCubic);

		// With 4 clicks, layer 0 gets 0.5 and 1.2 and layer 3 gets 1.7 and 0.0. The two values
		// always add up to 0.5 plus 0.4 times (clicks minus one).
		float unitTimeBetweenAnimLoops = 0.4f;
		var animScript = layerObj.GetComponentInChildren<TransformModificationLoop>();
		animScript.SetCooldowns( 0.5f + unitTimeBetweenAnimLoops * currentLayer,
								((_amountClicksToKill-1) * unitTimeBetweenAnimLoops) - unitTimeBetweenAnimLoops * currentLayer);
	}

	public override void StartEnemy(Vector3 startPosition, float enemyLifetime, bool giveScore = true)
	{
		// A plain start defaults to four clicks.
		StartEnemy(startPosition, enemyLifetime, 4, giveScore);
	}

	public virtual void StartEnemy(Vector3 startPosition, float enemyLifetime, int hp, bool giveScore = true)
	{
		// Runs before base.StartEnemy so the layers and the click maximum are set when the spawn
		// logic starts. A pooled enemy's maximum from its last life is dropped first, so the
		// maximum, spacing and layers are always rebuilt for hp.
		_startAmtClick = 0;
		UpdateAmountOfClicks(hp);
		// The ring starts hidden and grows only when Animation_Hit scales it after a hit.
		_ringIndicatorTransform.localScale = Vector3.zero;
		base.StartEnemy(startPosition, enemyLifetime, giveScore);
		SendSpawnEvent();
	}

	protected virtual void SendSpawnEvent()
	{
		if (OnSwapClickEnemySpawned != null)
		{
			OnSwapClickEnemySpawned((Vector2)_transform.position);
		}
	}

	/// <summary>
	/// Adds two guards to the side, vulnerability and kill-zone tests: no kill during the prepend
	/// animation, and none while ChangeMovement has _cantKillPlayer set.
	/// </summary>
	protected override void CheckKillPlayer()
	{
		if (PlayerManager.instance != null && _isActive &&
			!_inPrependAnimation &&
			_isLeft == PlayerManager.isLeft && 
			PlayerManager.instance.IsVulnerable() &&
			!_cantKillPlayer &&
			PlayerManager.instance.IsInKillZone(_isLeft, _transform.position, _additionnalKillRadius))
		{
			KillPlayer();
		}
	}

	protected override void KillPlayer()
	{
		SendKillEvent();
		base.KillPlayer();
	}

	protected virtual void SendKillEvent()
	{
		if (OnPlayerDeath_SwapClick != null)
		{
			OnPlayerDeath_SwapClick();
		}
	}

	protected override void EnemyHit()
	{
		base.EnemyHit();
		// The count drops after the base hit handling. On the final hit UpdateAmountOfClicks has
		// already run EnemyDeath, which sends the death event, so no hit event is sent.
		UpdateAmountOfClicks(_amountClicksToKill - 1);
		if (_amountClicksToKill > 0)
		{
			SendHitEvent();
		}
	}

	protected virtual void SendHitEvent()
	{
		if (OnSwapClickEnemyHit != null)
		{
			OnSwapClickEnemyHit((Vector2)_transform.position);
		}
	}

	protected override void EnemyDeath()
	{
		SendDeathEvent();
		base.EnemyDeath();
	}

	protected virtual void SendDeathEvent()
	{
		if (OnSwapClickEnemyDead != null)
		{
			SwapClickDeathStruct data = default(SwapClickDeathStruct);
			data.pos = (Vector2)_transform.position;
			// Reports the starting click count, not the remaining one, which is zero or less by
			// now.
			data.amtClicks = _startAmtClick;
			data.giveScore = _giveScore;
			OnSwapClickEnemyDead(data);
		}
	}

	protected override IEnumerator Animation_Death()
	{
		// Stops any movement so that the death shrink plays in place.
		_moveSequence.Kill();

		Sequence deathSequence = DOTween.Sequence();

		Tween animIN = ModelGO.DOScale(1.50f, 0.05f);

		Tween animOUT = ModelGO.DOScale(0.0f, 0.175f);
		animOUT.SetEase(Ease.InCubic);

		deathSequence.Append(animIN);
		deathSequence.Append(animOUT);

		// indicator
		_ringIndicatorTransform.DOScale(0.0f, 0.175f);

		GameObject go = GetDeathParticleObject();
		// Places the death particles 5 units further along z than the enemy.
		go.transform.position = _transform.position + new Vector3(0, 0, 5.0f);

		// Waits 0.3 seconds, just past the 0.225 seconds of the scale sequence, before recycling.
		yield return YieldHelper.PointThreeSeconds;

		RecycleGameObject();
	}

	protected override IEnumerator Animation_Spawn()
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

	protected virtual IEnumerator Animation_Hit(Transform layer)
	{
		_moveSequence.Kill();

		// Unparenting keeps the enemy's own tap scale from affecting the layer. Storing it in
		// _layerGameObjectsTrash lets a reset or destroy remove it while it is still animating.
		layer.transform.parent = null;
		_layerGameObjectsTrash = layer.gameObject;

		// Only a hit that leaves clicks runs the tap, the speed-up and the side switch. The final
		// removal only animates the layer away.
		if (_amountClicksToKill > 0)
		{
			// The ring grows as clicks run out: 3 clicks left gives 0.55 and 1 left gives 0.85.
			float indicatorScale = 1.0f - _amountClicksToKill * 0.15f;
			_ringIndicatorTransform.DOScale(indicatorScale, 0.2f);

			Sequence tapSequence = DOTween.Sequence();

			Tween tapAnimIN = _transform.DOScale(layer.localScale.x + 0.4f, 0.05f);
			Tween tapAnimOUT = _transform.DOScale(1.0f, 0.175f);
			
			// Rotation first jumps to 15 times its speed, then eases over _switchSideOnHitCooldown
			// to the old speed pushed 5 further from zero in its own direction. For example, 10
			// jumps to 150 and settles at 15.
			float startSpeed = _rotateScript.speed;
			if (startSpeed > 0)
				startSpeed += _rotateSpeedIncreaseOnHit;
			else
				startSpeed -= _rotateSpeedIncreaseOnHit;
			_rotateScript.speed *= 15.0f;
			Tween rotationTween = DOTween.To(()=> _rotateScript.speed, x=> _rotateScript.speed = x, startSpeed, _switchSideOnHitCooldown);

			tapAnimOUT.SetEase(Ease.InCubic);

			tapSequence.Append(tapAnimIN);
			tapSequence.Append(tapAnimOUT);

			// ChangeMovement starts 0.05 seconds after the tap animation begins.
			yield return hitAnimDelayWaitCoroutine;

			StartCoroutine(ChangeMovement());
		}

		Sequence layerSequence = DOTween.Sequence();

		Tween layerAnimIN = layer.DOScale(layer.localScale.x + 0.6f, 0.05f);
		Tween layerAnimOUT = layer.DOScale(0.0f, 0.175f);
		layerAnimOUT.SetEase(Ease.InCubic);

		layerSequence.Append(layerAnimIN);
		layerSequence.Append(layerAnimOUT);

		// The layer is destroyed after 0.25 seconds, past its 0.225-second shrink.
		yield return YieldHelper.PointTwentyFiveSeconds;
		GameObject.Destroy(layer.gameObject);
		_layerGameObjectsTrash = null;
	}

	/// <summary>
	/// When the enemy is on the same side as its original start, it goes to the mirror of that
	/// start; otherwise it goes back to the start. Either way it then moves on toward the player's
	/// target point on the new side over the full original lifetime. Example: with a start at x -3,
	/// at x -1 it heads to x 3, and at x 2 it heads back to x -3. The move to the new start takes 1
	/// second, while the guards last only 0.65 seconds.
	/// </summary>
	protected IEnumerator ChangeMovement()
	{
		_cantKillPlayer = true;
		Vector3 targetStartPosition = _originalStartPosition;
		
		// flip movement position
		if (Mathf.Sign(_transform.position.x) == Mathf.Sign(_originalStartPosition.x))
			targetStartPosition.x *= -1.0f; // flip to other side

		// Determine the side we're on
		_isLeft = targetStartPosition.x < 0.0f;
		if (_isLeft)
			targetPosition = PlayerManager.GetTargetLeftPosition();
		else
			targetPosition = PlayerManager.GetTargetRightPosition();

		_fromMiddleToDirection = (targetStartPosition - targetPosition).normalized;

		_isInvulnerable = true;
		var emission = _trailParticles.emission;
		emission.enabled = true;

		_moveSequence = DOTween.Sequence();

		Tween startTween = _transform.DOMove(targetStartPosition, _switchSideOnHitCooldown);
		startTween.SetEase(Ease.OutCubic);
		
		Tween moveTween = _transform.DOMove(targetPosition, _originalLifetime);
		moveTween.SetEase(MovementCurve);

		_moveSequence.Append(startTween);
		_moveSequence.Append(moveTween);

		yield return hitCooldownWaitCoroutine;

		_isInvulnerable = false;
		_cantKillPlayer = false;
		emission.enabled = false;
	}

	public override void PoolingSetup()
	{
		base.PoolingSetup();
	}

	public override void PoolingReset()
	{
		// Removes a layer still fading out from a hit before the object goes back to the pool.
		if (_layerGameObjectsTrash != null)
		{
			GameObject.Destroy(_layerGameObjectsTrash);
		}
		base.PoolingReset();
	}
}
