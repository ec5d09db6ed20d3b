/*
 * Runs a ring enemy that appears on the player's left or right target position, shrinks over its
 * lifetime and, when it closes, kills the player if they are in its kill zone. StartEnemy picks
 * the side and sets the sprite and the scale tween sequence, then starts ManageCallbacks. That
 * coroutine raises pre-spawn, spawn and closing events on a fixed timeline and runs a grace-period
 * check. It then either kills the player or plays the Hoops success visual before recycling. What
 * counts as the kill zone depends on the current challenge: Hoops, Duet or any other.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class Enemy_Ring : Enemy
{
	#region Events
	public static event System.Action<float> OnRingEnemyPreSpawnedLeft;
	public static event System.Action<float> OnRingEnemyPreSpawnedRight;
	public static event System.Action OnRingEnemyDieLeft;
	public static event System.Action OnRingEnemyDieRight;
	public static event System.Action<bool> OnRingEnemySpawned;
	public static event System.Action<bool> OnRingEnemyDead;
	public static event System.Action OnPlayerDeath_RingEnemy;
	public static event System.Action<bool> OnPlayerDeath_RingEnemyHoops;
	#endregion

	private float _deathAnimTime = 0.1f;
	private static float _spawnAnimTime = 0.25f;
	/// <summary>
	/// Shared by every ring. It is declared after _spawnAnimTime, so static initialisation already
	/// sees 0.25 seconds.
	/// </summary>
	public static WaitForSeconds spawnTimeWaitCoroutine = new WaitForSeconds(_spawnAnimTime);
	private float _lifetime;

	private Tweener _scaleTweener;
	private Sequence _animSequence;
	private Sequence _hoopSuccessSequence;

	public SpriteRenderer RingRenderer;

	public Sprite RegularSprite;
	public Sprite HoopsSprite;

	public GameObject HoopsSuccessVisual;
	private SpriteRenderer HoopsSuccessVisualRenderer;

	/// <summary>
	/// Extra seconds added to _checkPlayerDeathPeriod for the final check; Hoops gets the longer
	/// one.
	/// </summary>
	private float _gracePeriod = 0.025f;
	private float _gracePeriodHoops = 0.075f;
	private float _checkPlayerDeathPeriod = 0.1f;
	/// <summary>
	/// Result of the grace-period scan, combined with one more CheckPlayerInKillzone call before
	/// the player is killed.
	/// </summary>
	private bool _playerWasInKillZone;

	public override void Awake()
	{
		base.Awake();

		HoopsSuccessVisualRenderer = HoopsSuccessVisual.GetComponentInChildren<SpriteRenderer>();
	}

	public override void OverridePoolType()
	{
		SetPoolType(ePoolType.Enemy_RingEnemy);
	}

	public override void StartEnemy(Vector3 startPosition, float enemyLifetime, bool giveScore = true)
	{
		base.StartEnemy(startPosition, enemyLifetime, giveScore);
		// The side is taken from the requested x before the position is replaced with the player's
		// target on that side.
		_isLeft	= startPosition.x < 0;

		_lifetime = enemyLifetime;

		// A pooled instance may still show the success visual from its last run, so it is hidden
		// and reattached first.
		HideHoopsSuccessVisuals();

		SetupSprite();

		_transform.position = _isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();

		SetupAnimation();

		StartCoroutine(ManageCallbacks());
	}

	/****************************************************************
	* Animation :
		* If new Hoops Animation : rotate enemy depending of side they are going
	* **************************************************************/
	private void SetupSprite()
	{
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			RingRenderer.sprite = HoopsSprite;
		}
		else
		{
			RingRenderer.sprite = RegularSprite;
		}
	}

	private void SetupAnimation()
	{
		// Scale timeline: 8 to 4 in the spawn time, 4 to 0.75 over the rest of the lifetime, then
		// 0 in 0.1 seconds. With a 2-second lifetime the ring is fully closed at 2.0 seconds and
		// gone at 2.1.
		_visualsGO.transform.localScale = Vector3.one * 8;
		_visualsGO.transform.localRotation = Quaternion.identity;
		Tweener animIN = _visualsGO.transform.DOScale(4f, _spawnAnimTime);

		animIN.SetEase(Ease.InCubic);
		_scaleTweener = _visualsGO.transform.DOScale(0.75f, _lifetime - _spawnAnimTime);
		_scaleTweener.SetEase(Ease.Linear);

		Tweener animOUT	= _visualsGO.transform.DOScale(0, _deathAnimTime);
		animOUT.SetEase(Ease.InCubic);

		Tweener rotateTweener = null;
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			float destDir = _isLeft ? -1 : 1;
			// In Hoops the ring turns to -180 degrees on the left or 180 on the right over its
			// whole lifetime. It is inserted at 0.01 so it runs alongside the scale tweens rather
			// than after them.
			rotateTweener = _visualsGO.transform.DOLocalRotate(new Vector3(0, 0, 180 * destDir), _lifetime);
			rotateTweener.SetEase(Ease.InCubic);
		}

		// Stored, since a tween nested in it cannot be killed on its own.
		Sequence seq = _animSequence = DOTween.Sequence();
		seq.Append(animIN);
		seq.Append(_scaleTweener);
		seq.Append(animOUT);

		if (rotateTweener != null)
		{
			seq.Insert(0.01f, rotateTweener);
		}
	}

	/****************************************************************
	* Calls every event for attacks, SFX and sends the enemy back to pool
	* **************************************************************/
	private IEnumerator ManageCallbacks()
	{
		if (_isLeft)
		{
			if (OnRingEnemyPreSpawnedLeft != null)
			{
				OnRingEnemyPreSpawnedLeft(_lifetime);
			}
		}
		else
		{
			if (OnRingEnemyPreSpawnedRight != null)
			{
				OnRingEnemyPreSpawnedRight(_lifetime);
			}
		}

		yield return spawnTimeWaitCoroutine;
		if (OnRingEnemySpawned != null)
		{
			OnRingEnemySpawned(_isLeft);
		}

		// For a 2-second lifetime: 0.25 s to the spawn event, then 1.65 s more to the closing
		// event, then the grace check of 0.125 s (0.175 s in Hoops). The kill decision therefore
		// lands just after the scale tween ends at 2.0 s.
		yield return new WaitForSeconds(_lifetime - _spawnAnimTime - _checkPlayerDeathPeriod);

		if (_isLeft)
		{
			if (OnRingEnemyDieLeft != null)
			{
				OnRingEnemyDieLeft();
			}
		}
		else
		{
			if (OnRingEnemyDieRight != null)
			{
				OnRingEnemyDieRight();
			}
		}

		yield return StartCoroutine(GracePreriodKillCheck());

		// The player dies only if the grace scan flagged them and they are still in the kill zone
		// now. A killed player gives no score.
		if (_playerWasInKillZone && CheckPlayerInKillzone())
		{		
			KillPlayer();

			if (OnRingEnemyDead != null)
			{
				OnRingEnemyDead(false);
			}
		}
		else
		{
			CheckHoopsSuccess();

			if (OnRingEnemyDead != null)
			{
				OnRingEnemyDead(_giveScore);
			}
		}

		// The extra second before recycling covers the 0.75-second success visual.
		yield return YieldHelper.OneSeconds;

		RecycleGameObject();
	}

	/****************************************************************
	* Grace period for the player to cross the ring before dying
	* **************************************************************/
	private IEnumerator GracePreriodKillCheck()
	{
		float timeToCheck = _checkPlayerDeathPeriod;
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			timeToCheck += _gracePeriodHoops;
		}
		else
		{
			timeToCheck += _gracePeriod;
		}

		// Hoops requires the player to stay in the kill zone on every frame of the window: the
		// flag starts true, and the first frame outside clears it for good. Other challenges flag
		// the player if any single frame finds them in the zone.
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			_playerWasInKillZone = true;
			
			// i advances by the frame's share of timeToCheck, so the loop spans about timeToCheck
			// seconds at any frame rate; for example, 0.125 s at 60 fps is about 8 frames.
			for(float i = 0; i < 1; i += Time.deltaTime / timeToCheck)
			{
				if (_playerWasInKillZone)
				{
					_playerWasInKillZone = CheckPlayerInKillzone();
				}

				yield return null;
			}
		}
		else
		{
			_playerWasInKillZone = false;
			for(float i = 0; i < 1; i += Time.deltaTime / timeToCheck)
			{
				if (!_playerWasInKillZone)
				{
					_playerWasInKillZone = CheckPlayerInKillzone();
				}

				yield return null;
			}
		}
	}

	/****************************************************************
	* Check if the ring enemy can kill the player (2 Players but one is moving, same side, player is vulnerable)
	* **************************************************************/
	private bool CheckPlayerInKillzone()
	{
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			// Hoops counts the player as in danger when on the opposite side to the ring, Duet
			// when the player is not moving, and other challenges when on the same side. All three
			// also need a present, vulnerable player.
			return PlayerManager.instance != null && _isLeft != PlayerManager.isLeft && PlayerManager.instance.IsVulnerable();
		}
		else if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Duet)
		{	
			return PlayerManager.instance != null && !PlayerManager.instance.IsMoving && PlayerManager.instance.IsVulnerable();
		}
		else
		{
			return PlayerManager.instance != null && _isLeft == PlayerManager.isLeft && PlayerManager.instance.IsVulnerable();
		}
	}

	private void KillPlayer()
	{
		if (OnPlayerDeath_RingEnemy != null)
		{
			OnPlayerDeath_RingEnemy();
		}

		// The Hoops-only event also carries which side the ring was on.
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops && (OnPlayerDeath_RingEnemyHoops != null))
		{
			OnPlayerDeath_RingEnemyHoops(_isLeft);
		}

		PlayerManager.instance.KillPlayer();
	}

	private void CheckHoopsSuccess()
	{
		if (ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Hoops)
		{
			HoopsSuccessVisual.SetActive(true);
			HoopsSuccessVisual.transform.position = transform.position;
			HoopsSuccessVisual.transform.localRotation = Quaternion.identity;
			HoopsSuccessVisual.transform.localScale = Vector3.zero;

			// Detached so it stays where the ring was; HideHoopsSuccessVisuals reparents it.
			HoopsSuccessVisual.transform.parent = null;

			_hoopSuccessSequence = DOTween.Sequence();
			// Rotates the opposite way to the ring's own Hoops rotation while scaling to 1.5 and
			// fading out, all three in parallel over 0.75 seconds.
			float destDir = _isLeft ? 1 : -1;

			_hoopSuccessSequence.Insert(0, HoopsSuccessVisual.transform.DOScale(1.5f, 0.75f).SetEase(Ease.OutQuint));
			_hoopSuccessSequence.Insert(0, HoopsSuccessVisualRenderer.DOFade(0, 0.75f).SetEase(Ease.InCubic));
			_hoopSuccessSequence.Insert(0, HoopsSuccessVisual.transform.DOLocalRotate(new Vector3(0, 0, 60 * destDir), 0.75f));
			_hoopSuccessSequence.OnComplete(HideHoopsSuccessVisuals);
		}		
	}

	private void HideHoopsSuccessVisuals()
	{
		if (HoopsSuccessVisual != null)
		{
			HoopsSuccessVisual.SetActive(false);
			HoopsSuccessVisual.transform.parent = transform;
			// A zero-duration fade restores full alpha so the next success starts visible.
			HoopsSuccessVisualRenderer.DOFade(1, 0);
		}
	}

	// Do nothing
	public override void OnFingerTap(Lean.Touch.LeanFinger finger){}
	public override void OnFingerTapValidated(){}

	public override void OnCharacterDeath()
	{
		// Stop everything kill everything
		_animSequence.Kill(false);
		// Both sequences are killed before the base death handling so neither keeps animating the
		// ring or the success visual.
		_hoopSuccessSequence.Kill(false);
		HideHoopsSuccessVisuals();

		base.OnCharacterDeath();
	}

	/****************************************************************
	* Pooling Functions
	* **************************************************************/
	public override void PoolingSetup()
	{

	}

	public override void PoolingReset()
	{
		// Killed without completing before the base reset.
		_animSequence.Kill(false);

		base.PoolingReset();
	}
}
