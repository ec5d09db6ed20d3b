/*
 * Drives one worm: a chain of segment transforms under the Visuals child, moved along a BezierPath
 * by HandleMovement each frame. Its position is a distance along the path, wrapped into (0,
 * total], and a signed loop time sets its speed and direction. The boost coroutines tween that
 * time and turn vulnerability off while they run. Setup runs SetPath, which also picks the spawn
 * points, then SetTimeForLoop, a boost, AddWormPart per segment and ActivateWormPart. Enemies are
 * requested through OnRequestSpawnOneClick when the worm passes its spawn points, and a
 * one-segment worm also spawns them from its head on a timer.
 */
#define ENABLE_LOG
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_WormPart : MonoBehaviour
{
    /// <summary>
    /// Carries the enemy lifetime, the position and a flag that this class always passes as false.
    /// </summary>
    public static event Action<float, Vector3, bool> OnRequestSpawnOneClick;

    [Header("Prefab")]
    public GameObject HeadPrefab;
    public GameObject PartPrefab;
    public GameObject Prefab_DeathGO;
    public GameObject Prefab_SeparationGO;
    public GameObject Prefab_SpawnEnemyGO;
    public GameObject Prefab_Trail;

    /// <summary>
    /// Path distance between neighbouring segments; segment i is placed 0.5 × i behind the leading
    /// distance.
    /// </summary>
    private float _distancePerPart = 0.5f;

    /// <summary>
    /// Base loop time; the boosts tween _currentTimeForLoop away from it and back.
    /// </summary>
    private float _defaultTimeForLoop = 12.0f;
    protected Transform _headTransform;

    protected Transform _visualsGO;
    protected Transform _transform;
    protected Vector3 _headLastPosition = Vector3.zero;
    protected BezierPath _path;
    public List<Transform> wormPartsGO;

    /// <summary>
    /// Half-width of the window around each spawn distance in which CheckForSpawn fires.
    /// </summary>
    private float spawnPositionRange = 0.1f;

    /// <summary>
    /// Seconds after any spawn during which CheckForSpawn won't spawn again, so a worm still inside
    /// a window doesn't spawn every frame.
    /// </summary>
    private float spawnCooldown = 1.0f;

    private float spawnedOneClickLifetime_Stage = 7.5f;
    private float spawnedOneClickLifetime_Speedrun = 6f;

    private float speedBoostMultiplier = 3.5f;
    private float speedBoostInTime = 0.1f;
    private float speedBoostIdleTime = 1.0f;
    private float speedBoostOutTime = 0.25f;

    private float slowBoostMultiplier = 0.4f;
    private float slowBoostInTime = 0.25f;
    private float slowBoostTime = 2.0f;
    private float slowBoostOutTime = 0.5f;

    /// <summary>
    /// Seconds between head spawns of a one-segment worm.
    /// </summary>
    private float lastPartSpawnCooldown = 3.0f;

    /// <summary>
    /// A one-segment worm outside the band |x| ≤ 1.5 stops moving unless a speed boost is running.
    /// </summary>
    private float minDistanceFromMiddle = 1.5f;
    public bool vulnerable { get; private set; }
    public bool canSpawn { get; private set; }
    Sequence scaleSequence;

    /// <summary>
    /// Number of segments added so far; AddWormPart increments it, so it stays below the target
    /// length while a worm is still growing.
    /// </summary>
    public int lenght;
    /// <summary>
    /// Holds a distance along the path in (0, total], not a 0..1 fraction.
    /// </summary>
    public float currentPositionNormalized = 0.0f;
    /// <summary>
    /// Keeps a one-segment worm moving, and halves the emission of new trails, while a speed boost
    /// runs.
    /// </summary>
    bool inSpeedBoost = false;

    float _currentTimeForLoop = 12.0f;
    /// <summary>
    /// Duration of the last speed boost; HandleLastPartSpawn waits this long before its first
    /// cycle.
    /// </summary>
    float speedBoostTotalAnimTime = 0.0f;

    /// <summary>
    /// Count is used as the exclusive upper bound of the random pick.
    /// </summary>
    enum eSpawnPositions { side, top, bot, Count};
    eSpawnPositions eSpawnPos;
    float spawnPos1;
    float spawnPos2;
    int spawnBezierPoint1;
    int spawnBezierPoint2;

    ParticleSystem _instantiatedWormTrail;
    float _wormTrailStartRateOverDistance;

    Coroutine HeadSpawnCoroutine;

    #region MonoBehaviour Functions
    void Awake()
    {
        _transform = transform;
        _visualsGO = transform.Find("Visuals");
        vulnerable = true;
        canSpawn = true;
        wormPartsGO = new List<Transform>(8);
    }
    #endregion

    #region Boss_WormPart Functions (public & protected)
    public void SetPath(BezierPath path)
    {
        _path = path;
        SetupSpawnPositions();
    }

    public void SetTimeForLoop(float time)
    {
        _defaultTimeForLoop = time;
        _currentTimeForLoop = time;
    }

    /// <summary>
    /// Wraps a distance once. With a total of 20, 19.8 + 0.5 gives 0.3 and 0.2 − 0.5 gives 19.7,
    /// and a result of exactly 0 becomes 20. A step larger than the total is not fully wrapped.
    /// </summary>
    float AddToCurrentPosition(float addValue)
    {
        float currentPosition = currentPositionNormalized + addValue;

        if(currentPosition > _path.GetTotalDistance())
        {
            currentPosition -= _path.GetTotalDistance();
        }
        else if(currentPosition <= 0)
        {
            currentPosition = _path.GetTotalDistance() + currentPosition;
        }
        return currentPosition;
    }

    /// <summary>
    /// Places the segments from the current distance before advancing it, turns the head toward its
    /// travel direction and checks the spawn windows. A one-segment worm that is not boosted and is
    /// away from the centre stays parked instead, facing the player target on its side.
    /// </summary>
    public void HandleMovement()
    {

        bool leftToCenter = false;
        // A single segment keeps moving while it is still inside the central band, and parks once
        // it leaves it.
        if (lenght == 1 && _headTransform != null)
        {
            leftToCenter = Mathf.Abs(_headTransform.position.x) <= minDistanceFromMiddle;
        }

        if (lenght > 1 || inSpeedBoost || leftToCenter)
        {
            for (int i = 0; i < wormPartsGO.Count; i++)
            {
                float currentPosValue = AddToCurrentPosition(_distancePerPart * -i);

                wormPartsGO[i].position = _path.GetPositionByDistance(currentPosValue);
            }

            // Distance per frame is deltaTime / loop time × total. With a 12 s loop, a total of 24
            // and a 0.02 s frame, the worm advances 0.04, one lap in 12 s; a negative loop time
            // moves it backwards.
            float addValue = (((Time.deltaTime / _currentTimeForLoop)) * _path.GetTotalDistance());

            currentPositionNormalized = AddToCurrentPosition(addValue);

            if (_headTransform != null)
            {
                Vector3 nextLookDir;
                // The facing comes from the head's movement since last frame, so it follows the
                // path in either direction.
                nextLookDir = (_headTransform.position - _headLastPosition).normalized;

                _headTransform.LookAt(_headTransform.position + nextLookDir);

                _headLastPosition = _headTransform.position;
            }

            // Spawn windows are checked only while the worm moves.
            CheckForSpawn();
        }
        else
        {
            if (_headTransform != null)
            {
                _headTransform.position = _path.GetPositionByDistance(currentPositionNormalized);

                Vector3 nextLookDir;
                Vector3 centerPos;
                // The parked head looks at the player target on its own side of x = 0.
                if(_headTransform.position.x > 0)
                {
                    centerPos = PlayerManager.GetTargetRightPosition();
                }
                else
                {
                    centerPos = PlayerManager.GetTargetLeftPosition();
                }
                
                nextLookDir = (centerPos - _headTransform.position).normalized;

                _headTransform.LookAt(_headTransform.position + nextLookDir);

                _headLastPosition = _headTransform.position;
            }
        }
    }
    #endregion

    #region Boss_WormPart Functions (private)

    void SetupSpawnPositions()
    {
        // Random.Range with int bounds excludes the maximum, so side, top or bot is picked. Each
        // case stores two distances as fractions of the path length and the index passed to
        // GetPositionByT for the enemy.
        eSpawnPos = (eSpawnPositions)UnityEngine.Random.Range(0, (int)eSpawnPositions.Count);

        switch (eSpawnPos)
        {
            case eSpawnPositions.side:
                // CheckForSpawn compares the position with these distances within
                // spawnPositionRange.
                spawnPos1 = _path.GetTotalDistance() * 0.2625f;
                spawnPos2 = _path.GetTotalDistance() * 0.75f;
                spawnBezierPoint1 = 2;
                spawnBezierPoint2 = 6;
                break;
            case eSpawnPositions.top:
                spawnPos1 = _path.GetTotalDistance() * 0.1375f;
                spawnPos2 = _path.GetTotalDistance() * 0.6375f;
                spawnBezierPoint1 = 1;
                spawnBezierPoint2 = 5;
                break;
            case eSpawnPositions.bot:
                spawnPos1 = _path.GetTotalDistance() * 0.3875f;
                spawnPos2 = _path.GetTotalDistance() * 0.90625f;
                spawnBezierPoint1 = 3;
                spawnBezierPoint2 = 7;
                break;
            default:
                CustomLogger.Log("Unimplemented spawn positions !");
                break;

        }
    }

    /// <summary>
    /// Spawns at most once per call, testing the first window before the second, and only while the
    /// worm is vulnerable and off cooldown; the distance test doesn't wrap around the path's end.
    /// </summary>
    void CheckForSpawn()
    {
        if (vulnerable && canSpawn)
        {
            if (Mathf.Abs(currentPositionNormalized - spawnPos1) < (spawnPositionRange))
            {
                SpawnEnemy(spawnBezierPoint1);

                return;
            }

            if (Mathf.Abs(currentPositionNormalized - spawnPos2) < (spawnPositionRange))
            {
                SpawnEnemy(spawnBezierPoint2);

                return;
            }
        }

    }

    /// <summary>
    /// Loops until StopSpawnCoroutine stops it. After the speed-boost time it repeats one cycle:
    /// grow the head to 1.5 over 3 s, spawn an enemy 0.5 in front of it, then shrink it back in 0.1
    /// s.
    /// </summary>
    IEnumerator HandleLastPartSpawn()
    {
        float outSpawnAnim = 0.1f;
        
        yield return new WaitForSeconds(speedBoostTotalAnimTime);

        while (true)
        {
            if (_headTransform != null)
            {
                _headTransform.DOScale(1.5f, lastPartSpawnCooldown);
            }

            yield return new WaitForSeconds(lastPartSpawnCooldown);

            SpawnEnemyOnHead(0.5f);

            if (_headTransform != null)
            {
                _headTransform.DOScale(1.0f, outSpawnAnim);
            }
            yield return new WaitForSeconds(outSpawnAnim);
        }
    }

    /// <summary>
    /// Does nothing when no head spawner runs; separation and death call it so a removed worm
    /// requests no more enemies.
    /// </summary>
    void StopSpawnCoroutine()
    {
        if(HeadSpawnCoroutine != null)
        {
            StopCoroutine(HeadSpawnCoroutine);
            HeadSpawnCoroutine = null;
        }
    }

    void SpawnEnemy(int SpawnPoint)
    {

        // Enemies live 7.5 s in the Boss1 challenge and 6 s otherwise.
        float lifetime = GameManager.instance.GetChallengeManager().GetCurrentChallenge() == eChallenges.Boss1 ? spawnedOneClickLifetime_Stage : spawnedOneClickLifetime_Speedrun;

        Vector3 pos = _path.GetPositionByT(SpawnPoint);

        InstantiatePrefab(lifetime, pos);
    }

    void SpawnEnemyOnHead(float distanceForward)
    {
        if (_headTransform)
        {
            float lifetime = GameManager.instance.GetChallengeManager().GetCurrentChallenge() == eChallenges.Boss1 ? spawnedOneClickLifetime_Stage : spawnedOneClickLifetime_Speedrun;

            Vector3 pos = _headTransform.position + _headTransform.forward * distanceForward;

            InstantiatePrefab(lifetime, pos);
        }
    }

    /// <summary>
    /// Every spawn, from a window or from the head, passes through here, so each one starts the
    /// cooldown that blocks CheckForSpawn.
    /// </summary>
    void InstantiatePrefab(float lifetime, Vector3 position)
    {
        if (OnRequestSpawnOneClick != null)
        {
            OnRequestSpawnOneClick(lifetime, position, false);
        }

        Instantiate(Prefab_SpawnEnemyGO, position, Quaternion.identity);

        StartCoroutine(SpawnCooldown());
    }

    #endregion

    #region Boss_WormPart Functions (public)

    /// <summary>
    /// Appends one segment under Visuals; a head also becomes _headTransform. A trail is created
    /// inactive until ActivateTrail, at half emission if a speed boost is already running.
    /// </summary>
    public void AddWormPart(bool headPart, bool hasTrail = false, bool isLast = false)
    {
        GameObject wormPartGO;
        if (headPart)
        {
            wormPartGO = Instantiate(HeadPrefab, _visualsGO);
            _headTransform = wormPartGO.transform;
            // Boss_Worm passes true here only for one-segment worms, whose head gets
            // DynamicScalePop enabled when the component is present.
            if(isLast)
            {
                DynamicScalePop pop = wormPartGO.GetComponent<DynamicScalePop>();
                if(pop !=null)
                {
                    pop.enabled = true;
                }
            }
        }
        else
        {
            wormPartGO = Instantiate(PartPrefab, _visualsGO);
        }

        if (hasTrail)
        {
            _instantiatedWormTrail = Instantiate(Prefab_Trail, wormPartGO.transform).GetComponent<ParticleSystem>();

            // The base rate is kept so SetTrailEmission can restore it when a boost ends.
            _wormTrailStartRateOverDistance = _instantiatedWormTrail.emission.rateOverDistance.constant;
            if (inSpeedBoost)
            {
                SetTrailEmission(_wormTrailStartRateOverDistance * 0.5f);
            }

            _instantiatedWormTrail.gameObject.SetActive(false);
        }

        wormPartsGO.Add(wormPartGO.transform);

        lenght++;
    }

    /// <summary>
    /// The parameter hides the field; Boss_Worm passes the target length, so only worms built with
    /// one segment start the head spawner.
    /// </summary>
    public void ActivateWormPart(int lenght)
    {
        ActivateTrail();

        if(lenght == 1)
        {
            HeadSpawnCoroutine = StartCoroutine(HandleLastPartSpawn());
        }
    }

    public void ActivateTrail()
    {
        if (_instantiatedWormTrail != null)
        {
            _instantiatedWormTrail.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Does nothing until a trail exists; the emission module is a struct view, so setting through
    /// the local copy still updates the particle system.
    /// </summary>
    void SetTrailEmission(float rate)
    {
        if(_instantiatedWormTrail != null)
        {
            var em = _instantiatedWormTrail.emission;
            em.rateOverDistance = rate;
        }
    }

    /// <summary>
    /// Used when the worm is split: spawns stop, the separation effect plays at the worm's
    /// distance, and the object is destroyed a frame later.
    /// </summary>
    public void OnSeparation()
    {
        StopSpawnCoroutine();
        Instantiate(Prefab_SeparationGO, _path.GetPositionByDistance(currentPositionNormalized), Quaternion.identity);
        StartCoroutine(Separation_Animation());
    }

    /// <summary>
    /// Used when the worm is tapped out: spawns stop and the death effect plays before
    /// Death_Animation destroys the object.
    /// </summary>
    public void OnDeath()
    {
        StopSpawnCoroutine();
        Instantiate(Prefab_DeathGO, _path.GetPositionByDistance(currentPositionNormalized), Quaternion.identity);
        StartCoroutine(Death_Animation());
    }

    public void StartSpeedBoost()
    {
        StartCoroutine(SpeedBoost());
    }

    public void StartSlowBoost()
    {
        StartCoroutine(SlowBoost());
    }

    #endregion

    /// <summary>
    /// Makes the worm invulnerable and about 3.5 times as fast for 0.1 s in, 1.0–2.5 s of random
    /// idle time and 0.25 s out. Vulnerability returns at 75% of the ease-out, and the boost flag
    /// and full trail come back at the end. A 9.45 s loop tweens to 2.7 s.
    /// </summary>
    private IEnumerator SpeedBoost()
    {
        ScalePartsSequence();

        vulnerable = false;
        inSpeedBoost = true;
        SetTrailEmission(_wormTrailStartRateOverDistance*0.5f);

        float randomMultiplier = UnityEngine.Random.Range(1.0f, 2.5f);
        float inTime = speedBoostInTime;
        float idleTime = speedBoostIdleTime * randomMultiplier;
        float outTime = speedBoostOutTime;

        speedBoostTotalAnimTime = inTime + idleTime + outTime;

        // Dividing keeps the sign, so the boost never reverses the direction.
        var tweener =
          DOTween.To(() => _currentTimeForLoop, x => _currentTimeForLoop = x, _defaultTimeForLoop / speedBoostMultiplier, inTime)
              .SetEase(Ease.OutCubic);

        yield return new WaitForSeconds(inTime);

        yield return new WaitForSeconds(idleTime);

        tweener =
          DOTween.To(() => _currentTimeForLoop, x => _currentTimeForLoop = x, _defaultTimeForLoop, outTime)
              .SetEase(Ease.InCubic);
        
        yield return new WaitForSeconds(outTime * 0.75f);

        vulnerable = true;

        yield return new WaitForSeconds(outTime * 0.25f);

        inSpeedBoost = false;
        SetTrailEmission(_wormTrailStartRateOverDistance);
    }
    
    /// <summary>
    /// Used on the first spawn: the loop time grows to 1 / 0.4 = 2.5 times its base (12 s becomes
    /// 30 s). The worm stays invulnerable for 0.25 + 2 + 0.375 s and, unlike SpeedBoost,
    /// inSpeedBoost and the trail are left alone.
    /// </summary>
    private IEnumerator SlowBoost()
    {

        vulnerable = false;
        
        var tweener =
          DOTween.To(() => _currentTimeForLoop, x => _currentTimeForLoop = x, _defaultTimeForLoop / slowBoostMultiplier, slowBoostInTime)
              .SetEase(Ease.OutCubic);

        yield return new WaitForSeconds(slowBoostInTime);

        yield return new WaitForSeconds(slowBoostTime);

        tweener =
          DOTween.To(() => _currentTimeForLoop, x => _currentTimeForLoop = x, _defaultTimeForLoop, slowBoostOutTime)
              .SetEase(Ease.InCubic);

        yield return new WaitForSeconds(slowBoostOutTime * 0.75f);

        vulnerable = true;
    }

    /// <summary>
    /// Ripples a scale pulse along the segments: each grows to 1.5 and back in 0.25 s steps,
    /// starting 0.15 s after its neighbour. With a negative base loop time the order is reversed,
    /// so the pulse starts at the last index, which is then the leading end.
    /// </summary>
    void ScalePartsSequence()
    {
        float scaleInTime = 0.25f;
        float scaleStepDelay = 0.15f;
        Vector3 biggestScale = new Vector3(1.5f, 1.5f, 1.5f);

        // Completing the previous sequence first means no segment is left mid-scale when the new
        // one starts.
        scaleSequence.Kill(true);

        scaleSequence = DOTween.Sequence();

        for (int i = 0; i < wormPartsGO.Count; i++)
        {
            int reverseIndexIfReachPositive = i;

            if (_defaultTimeForLoop < 0)
            {
                reverseIndexIfReachPositive = wormPartsGO.Count - 1 - i;
            }

            scaleSequence.Insert((scaleStepDelay * reverseIndexIfReachPositive), wormPartsGO[i].DOScale(biggestScale, scaleInTime));
            scaleSequence.Insert((scaleStepDelay * reverseIndexIfReachPositive) + scaleInTime, wormPartsGO[i].DOScale(Vector3.one, scaleInTime));
        }
    }

    /// <summary>
    /// Both spawn paths start this; while canSpawn is false, CheckForSpawn does nothing.
    /// </summary>
    IEnumerator SpawnCooldown()
    {
        canSpawn = false;
        yield return new WaitForSeconds(spawnCooldown);
        canSpawn = true;
    }

    IEnumerator Separation_Animation()
    {
        yield return null;
        Destroy(gameObject);
    }

    /// <summary>
    /// Pops the first segment to 1.5 and then down to zero over 0.225 s, and destroys the worm at
    /// 0.3 s.
    /// </summary>
    IEnumerator Death_Animation ()
    {
        Sequence spawnSequence = DOTween.Sequence();

        var animIN = wormPartsGO[0].DOScale(1.5f, 0.05f);
        var animOUT = wormPartsGO[0].DOScale(0f, 0.175f).SetEase(Ease.InCubic);

        spawnSequence.Append(animIN);
        spawnSequence.Append(animOUT);

        yield return new WaitForSeconds(0.3f);
        Destroy(gameObject);
        yield return null;
        Destroy(gameObject);
    }
} 
