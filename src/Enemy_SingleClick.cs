/*
 * Runs a click enemy that dies from a single hit, raising its own spawn, hit, death and
 * player-death events around the base behaviour. EnemyHit reports the hit, runs the base hit
 * handling, then goes straight to EnemyDeath. EnemyDeath's event carries the position and the
 * score flag before the base death runs. A separate start path spawns the enemy with no movement,
 * a one-second lifetime and scoring on.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class Enemy_SingleClick : Enemy_ClickEnemies
{
	#region Events
	public static event System.Action<Vector2> OnSingleClickEnemySpawned;
	public static event System.Action<Vector2> OnSingleClickEnemyHit;
	public static event System.Action<SingleClickDeathStruct> OnSingleClickEnemyDead;
	public static event System.Action OnPlayerDeath_SingleClick;
	#endregion

	private float _radius		= 0.85f;
	private float _radiusMobile = 1.3f;

	public override void Awake()
	{
		base.Awake();
		// The desktop radius is applied after base initialisation.
		enemyRadius = _radius;
	}

	/****************************************************************
	* Overriding
	* **************************************************************/
	public override void OverridePoolType()
	{
		SetPoolType(ePoolType.Enemy_SingleClick);
	}

	public override void StartEnemy(Vector3 startPosition, float enemyLifetime, bool giveScore = true)
	{
		// The flag is set before base.StartEnemy so it is already in place while the base starts
		// the enemy.
		_isNotMoving = false;
		base.StartEnemy(startPosition, enemyLifetime, giveScore);

		if (OnSingleClickEnemySpawned != null)
		{
			OnSingleClickEnemySpawned(_transform.position);
		}
	}

	// Idea Light Boost
	public void StartEnemyNoMovement(Vector3 startPosition)
	{
		_isNotMoving = true;
		base.StartEnemy(startPosition, 1f, true);

		if (OnSingleClickEnemySpawned != null)
		{
			OnSingleClickEnemySpawned(_transform.position);
		}
	}

	/****************************************************************
	* Hit and Death Overriding
	* **************************************************************/
	protected override void KillPlayer()
	{
		if (OnPlayerDeath_SingleClick != null)
			OnPlayerDeath_SingleClick();

		base.KillPlayer();
	}

	protected override void EnemyHit()
	{
		if (OnSingleClickEnemyHit != null)
			OnSingleClickEnemyHit(_transform.position);

		base.EnemyHit();
		// A single hit is always fatal, so death follows straight after the base hit handling.
		EnemyDeath();
	}

	protected override void EnemyDeath()
	{
		SingleClickDeathStruct d;
		d.pos = _transform.position;
		d.giveScore = _giveScore;

		if (OnSingleClickEnemyDead != null)
			OnSingleClickEnemyDead(d);

		base.EnemyDeath();
	}

	/****************************************************************
	* Animation
	* **************************************************************/
	protected override IEnumerator Animation_Death()
	{
		// Model pops to 1.5 and then shrinks to 0 in 0.225 s, within the wait before recycling.
		// The particle object is placed 5 units further along z.
		_moveSequence.Kill(false);

		Sequence deathSequence = DOTween.Sequence();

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
}
