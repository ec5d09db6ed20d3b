/*
 * Runs a boss made of several worms (Boss_WormPart), each a chain of segments travelling along the
 * path tagged BezierCurve_Worm. StartBoss creates one worm of the start length, and Update moves
 * every worm in wormParts while the boss is active. Dragging across a vulnerable worm of two or
 * more segments splits it into two shorter worms heading opposite ways from the same spot. A
 * validated tap on a vulnerable one-segment worm removes it. When the last worm is removed, the
 * boss reports its start length through OnBossWormDead and destroys itself.
 */
#define ENABLE_LOG
using Lean.Touch;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using static GameManager;

public class Boss_Worm : Boss
{
    [Header("Prefab")]
    public GameObject WormPartPrefab;
    public GameObject Prefab_SpawnGO;

    protected float enemyRadius;

    /// <summary>
    /// These events are static, so a listener hears them from any Boss_Worm instance.
    /// </summary>
    public static event Action OnBossWormSpawned;
    public static event Action OnBossWormHit;
    public static event Action OnBossWormInvulnerable;
    public static event Action OnBossWormPartDestroyed;
    public static event Action<int> OnBossWormDead;
    public static event Action OnPlayerDeath_BossWorm;

    /// <summary>
    /// Holds the worms in play; a worm leaves this list when it is split or destroyed, and an empty
    /// list after a destruction ends the boss.
    /// </summary>
    public List<Boss_WormPart> wormParts;
    protected BezierPath _path;
    /// <summary>
    /// Set by StartsInverted; CreateWormPart uses it to choose which end of a new worm carries the
    /// head.
    /// </summary>
    bool _inverted = false;

    // Start Settings
    protected int _lives = 3;
    protected int _startLenght = 6;
    protected float _timeForLoop = 12f;
    protected float _radius = 0.8f;
    protected float _radiusMobile = 1f;

    protected float _multiplierPerMissingLenght = 0.135f;
    protected float _firstSpawnPartDelay = 0.25f;

    protected float _spawnPartDelay = 0.02f;

    /// <summary>
    /// Holds the worm picked by the last accepted tap until OnFingerTapValidated destroys it.
    /// </summary>
    Boss_WormPart _tappedPart;

    public override void Awake()
    {
        _path = GameObject.FindGameObjectWithTag("BezierCurve_Worm").GetComponent<BezierPath>();
        wormParts = new List<Boss_WormPart>(8);
        _inverted = false;
        // Taps and drags hit a segment within this distance of it; _radius is used here rather
        // than _radiusMobile.
        enemyRadius = _radius;
        base.Awake();
    }

    public override void StartBoss()
    {
        if (OnBossWormSpawned != null)
        {
            OnBossWormSpawned();
        }
        Instantiate(Prefab_SpawnGO, Vector3.zero, Quaternion.identity);
        // The first worm starts at path distance 0, in the positive direction, with the slow
        // first-spawn timing.
        StartCoroutine(CreateWormPart(_startLenght, 0, positiveDirection: true, firstSpawn: true));
        
        base.StartBoss();
    }

    /// <summary>
    /// Only worms still in the list move, so split or destroyed worms stop as soon as they are
    /// removed.
    /// </summary>
    private void Update()
    {
        if (_isActive)
        {
            foreach (Boss_WormPart wormPart in wormParts)
            {
                wormPart.HandleMovement();
            }

        }
    }

    /// <summary>
    /// This value is read when worms are created and when the boss dies, so it has to be set before
    /// StartBoss to change the first worm.
    /// </summary>
    public void SetLenght(int lenght)
    {
        _startLenght = lenght;
    }

    /// <summary>
    /// Negating the loop time makes worms created afterwards travel the path backwards; worms that
    /// already exist keep their time.
    /// </summary>
    public void StartsInverted()
    {
        _timeForLoop *= -1;

        _inverted = true;
    }

    /// <summary>
    /// The part is set up and added to wormParts before the first yield, so the caller sees it in
    /// the list at once. Its segments then appear one per delay, 0.25 s on the first spawn and 0.02
    /// s after a split. ActivateWormPart runs once every segment is in place.
    /// </summary>
    private IEnumerator CreateWormPart(int lenght, float position, bool positiveDirection, bool firstSpawn = false)
    {
        GameObject newWormPart = Instantiate(WormPartPrefab, transform);

        Boss_WormPart wormPartScript = newWormPart.GetComponent<Boss_WormPart>();

        wormPartScript.SetPath(_path);
        

        wormPartScript.currentPositionNormalized = position;

        // Shorter worms loop faster: with a start length of 6, a 4-segment worm gets 12 / (1 +
        // 0.135 × 2) ≈ 9.45 s per loop.
        float modifiedTime = _timeForLoop;

        if (lenght != _startLenght)
        {
            modifiedTime /= 1+(_multiplierPerMissingLenght*(_startLenght - lenght));
        }

        // A negative loop time moves the worm toward decreasing path distance.
        if (positiveDirection)
        {
            wormPartScript.SetTimeForLoop(modifiedTime);
        }
        else
        {
            wormPartScript.SetTimeForLoop(modifiedTime * -1);
        }

        wormParts.Add(wormPartScript);

        // The first worm starts slowed and a split worm starts sped up; both boosts leave the worm
        // invulnerable for a while.
        if (firstSpawn)
        {
            wormPartScript.StartSlowBoost();
        }
        if(!firstSpawn)
        {
            wormPartScript.StartSpeedBoost();

        }

        for (int i = 0; i < lenght; i++)
        {
            // Segment 0 sits at the leading distance and the others trail behind it. The head
            // therefore goes at index 0 when the effective loop time is positive (positive
            // direction XOR inverted), and at the last index otherwise.
            bool HeadFirst = (positiveDirection && !_inverted) || (!positiveDirection && _inverted);
            // The segment at the end opposite the head is flagged and passed as AddWormPart's
            // second parameter, which creates the trail; the third argument is true only for
            // one-segment worms.
            bool isLast = !HeadFirst ? i == 0 : i == lenght-1;
            if(i == 0 && HeadFirst)
            {
                wormPartScript.AddWormPart(true,isLast, lenght == 1);
            }
            else if(i == lenght - 1 && !HeadFirst)
            {
                wormPartScript.AddWormPart(true,isLast, lenght == 1);
            }
            else {
                wormPartScript.AddWormPart(false, isLast, lenght == 1);
            }


            if (firstSpawn)
            {
                yield return new WaitForSeconds(_firstSpawnPartDelay);
            }
            else
            {
                yield return new WaitForSeconds(_spawnPartDelay);
            }
        }

        // Enables the trail and, when the worm has a single segment, starts its timed head
        // spawning.
        wormPartScript.ActivateWormPart(lenght);
        yield return null;
    }

    void OnBossHit()
    {
        if (OnBossWormHit != null)
        {
            OnBossWormHit();
        }
    }

    void OnBossDeath()
    {
        if (OnBossWormDead != null)
        {
            // Reports the length the boss started with.
            OnBossWormDead(_startLenght);
        }
        Destroy(gameObject);
    }

    /// <summary>
    /// Splits a worm at its current distance into two worms going opposite ways, each two segments
    /// shorter but at least one long: 6 gives two of 4, while 3 and 2 both give two of 1. A
    /// one-segment worm can't be split, so it returns false and stays in the list.
    /// </summary>
    private bool OnPartHit(Boss_WormPart part)
    {
        // Spawn new worms here.

        if (part.lenght > 2)
        {
            StartCoroutine(CreateWormPart(part.lenght - 2, part.currentPositionNormalized, true));
            StartCoroutine(CreateWormPart(part.lenght - 2, part.currentPositionNormalized, false));
        }
        else if (part.lenght == 2)
        {
            StartCoroutine(CreateWormPart(1, part.currentPositionNormalized, true));
            StartCoroutine(CreateWormPart(1, part.currentPositionNormalized, false));
        }
        else
        {
            return false;
        }

        // Removing the worm stops Update from moving it; OnSeparation then plays the split effect
        // and destroys it.
        wormParts.Remove(part);

        part.OnSeparation();
        return true;
    }

    private void OnPartDestroyed(Boss_WormPart part)
    {
        // Reached only from a validated tap; removing the last worm ends the boss.
        wormParts.Remove(part);
        part.OnDeath();

        if (OnBossWormPartDestroyed != null)
        {
            OnBossWormPartDestroyed();
        }

        if (wormParts.Count == 0)
        {
            OnBossDeath();
        }
    }

    protected override IEnumerator Animation_Spawn()
    {
        yield return null;
    }
    protected override IEnumerator Animation_Hit()
    {
        yield return null;
    }
    protected override IEnumerator Animation_Death()
    {
        yield return null;
    }

    public override void OnFingerTap(LeanFinger finger)
    {
        Vector3 pos = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance(), null);

        // First check if there is an actual worm head to click on.
        // Then check if I clicked on a head.
        for (int i = wormParts.Count-1; i >= 0; i--)
        {
            // Only a vulnerable one-segment worm can be tapped, and the conversion to Vector2
            // drops z so only x and y count.
            if (wormParts[i].vulnerable && wormParts[i].wormPartsGO.Count == 1)
            {
                Vector2 dif = wormParts[i].wormPartsGO[0].position - pos;
                float magnitude = dif.magnitude;

                bool subGridLeft = wormParts[i].wormPartsGO[0].position.x < 0f;

                if (magnitude <= enemyRadius && PlayerManager.CanInteractWithSide(subGridLeft) && _isActive)
                {
                    _tappedPart = wormParts[i];
                    // The tap is only requested here; the worm is destroyed when
                    // OnFingerTapValidated is called back.
                    MakeFingerTapRequest(i);
                    return;
                }
            }

            // If the tap is not accepted, a tap within reach of any segment of this worm,
            // vulnerable or not, raises only the invulnerable event.
            for (int j = wormParts[i].wormPartsGO.Count-1; j >= 0; j--)
            {
                float magnitude = (wormParts[i].wormPartsGO[j].position - pos).magnitude;

                bool subGridLeft = wormParts[i].wormPartsGO[j].position.x < 0f;

                if (magnitude <= enemyRadius && PlayerManager.CanInteractWithSide(subGridLeft) && _isActive)
                {
                    if (OnBossWormInvulnerable != null)
                    {
                        OnBossWormInvulnerable();
                    }
                    return;
                }
            }
        }
    }

    public override void OnFingerSwipe(LeanFinger finger)
    {
        
    }

    public override void OnFingerDragged(LeanFinger finger)
    {
        Vector3 pos = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance(), null);

        bool partIsHit = false;

        // Scanning backwards keeps the loop valid. OnPartHit removes the current entry and appends
        // the new worms at the end, so entries still to visit keep their indices. The new worms
        // are made invulnerable as they are created.
        for (int wormPartIndex = wormParts.Count-1; wormPartIndex >= 0; wormPartIndex--)
        {
            Boss_WormPart worm = wormParts[wormPartIndex];

            if (worm.vulnerable)
            {
                bool gotHit = false;

                for (int i = 0; i < worm.wormPartsGO.Count; i++)
                {
                    // Drags use the full 3D distance and a strict < test, unlike the tap's 2D <=
                    // test.
                    if ((worm.wormPartsGO[i].position - pos).magnitude < enemyRadius)
                    {
                        bool subGridLeft = worm.wormPartsGO[i].position.x < 0f;

                        // Give the worm player input
                        if(PlayerManager.CanInteractWithSide(subGridLeft))
                        {
                            gotHit = true;
                        }
                    }
                }

                if (gotHit)
                {
                    // OnPartHit is evaluated first so it runs for every hit worm; with partIsHit
                    // on the left, || would skip it once one split had happened.
                    partIsHit = OnPartHit(worm) || partIsHit;
                }
            }
        }

        if (partIsHit)
        {
            OnBossHit();
        }
    }

    public override void OnFingerTapValidated(int index)
    {
        // A drag may split a worm between the tap request and its validation, moving the list's
        // indices, so the tapped part itself is looked up.
        if (wormParts.Contains(_tappedPart))
        {
            OnPartDestroyed(_tappedPart);
        }
        else
        {
            CustomLogger.Log("invalid index returned.");
        }
    }
}
