/*
 * Runs a wave mode of click enemies that close in on the player's left and right targets, spawning
 * a new wave on each frame the tracked list is empty. StartFlickers must supply a spawner before
 * Update spawns anything, and StopFlickers unsubscribes and resets. Every spawned enemy is
 * registered and its death callback subscribed. When one dies, unless the death is skipped, the
 * survivors are recorded and unsubscribed, a kill-all event fires, each survivor is respawned at
 * its old distance on a random side with a scaled lifetime, and a screen overlay flashes.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class EnemySpawner_Flickers : MonoBehaviour
{
    /// <summary>
    /// Raised once per flicker, after survivors are recorded and unsubscribed and before their
    /// replacements spawn.
    /// </summary>
    public static event Action OnFlickerKillAll;
    
    public SpriteRenderer _flickerScreen;
    
    private Sequence _flickerSequence;
    
    private bool _started;
    
    private EnemySpawner _enemySpawner;

    /// <summary>
    /// Live enemies from this spawner, each subscribed to OnClickDeadFlicker; an empty list
    /// triggers the next wave.
    /// </summary>
    private List<Enemy_ClickEnemies> _enemyGO;

    /// <summary>
    /// 1 gives the fixed first wave, 2 a normal wave, 3 and above hard waves; incremented after
    /// every spawned wave.
    /// </summary>
    private int _currentWave = 1;

    private void Awake()
    {
        _enemyGO = new List<Enemy_ClickEnemies>(8);
    }
    
    /// <summary>
    /// The spawner is stored even when already started; the state resets only on a
    /// stopped-to-started change.
    /// </summary>
    public void StartFlickers(EnemySpawner spawner)
    {
        _enemySpawner = spawner;
        
        if (!_started)
        {
            _currentWave = 1;
            ClearEnemyGOList();
            _started = true;
            
            _flickerSequence?.Kill();
            // A zero-duration fade snaps the overlay to fully transparent.
            _flickerScreen.DOFade(0f, 0f);
        }
    }

    public void StopFlickers()
    {
        if (_started)
        {
            _currentWave = 1;
            ClearEnemyGOList();
            _started = false;
            
            _flickerSequence?.Kill();
            _flickerScreen.DOFade(0f, 0f);
        }
    }

    /// <summary>
    /// Unsubscribing before clearing keeps death callbacks from dropped enemies away from this
    /// spawner.
    /// </summary>
    void ClearEnemyGOList()
    {
        for (int i = 0; i < _enemyGO.Count; i++)
        {
            _enemyGO[i].OnClickDeadFlicker -= OnClickDeadFlicker;
        }
        _enemyGO.Clear();
    }

    // Update is called once per frame
    void Update()
    {
        if (_started)
        {
            if (_enemyGO.Count == 0)
            {
                if (_currentWave <= 1)
                {
                    SpawnFirstWave();
                }
                else if (_currentWave < 3)
                {
                    SpawnNormalWave();
                }
                else
                {
                    SpawnHardWave();
                }

                _currentWave++;
            }
        }
    }

    void SpawnFirstWave()
    {
        // Vector3.right has positive x, so this one heads for the right target and the next for
        // the left.
        SpawnTap(6.5f, EnemySpawnerWaves.OneClick_Distance, Vector3.right);
        SpawnTap(6.5f, EnemySpawnerWaves.OneClick_Distance, Vector3.left);
    }
    
    void SpawnNormalWave()
    {
        // The integer Random.Range excludes its upper bound, giving 3 to 5 enemies; the result is
        // passed as the duration, so 4 enemies with a roll of 4.5 give 5.1.
        int count = Random.Range(3, 6);
        float speed = Random.Range(4f, 5f) + count * 0.15f; // Speed modifier for wave
        for (int i = 0; i < count; i++)
        {
            // Even indices go left and odd ones right, so 5 enemies split 3 left and 2 right.
            SpawnTap(speed, EnemySpawnerWaves.OneClick_Distance, i % 2 == 0);
        }
    }
    
    void SpawnHardWave()
    {
        // 6 to 8 enemies, with a duration of 3 to 4 plus 0.9 to 1.2.
        int count = Random.Range(6, 9);
        float speed = Random.Range(3f, 4f) + count * 0.15f; // Speed modifier for wave
        for (int i = 0; i < count; i++)
        {
            SpawnTap(speed, EnemySpawnerWaves.OneClick_Distance, i % 2 == 0);
        }
    }

    void SpawnTap(float duration, float distance, bool left)
    {
        Vector3 randomPos = EnemySpawnerWaves.GetRandomSpawnPosition(left).normalized;

        // At most three rerolls; if every roll still overlaps, the last one is used anyway.
        for (int i = 1; IsThereAnotherEnemyAtPosition(randomPos) && i < 4; i++)
        {
            randomPos = EnemySpawnerWaves.GetRandomSpawnPosition(left).normalized;
        }
        
        Vector3 target = left
            ? PlayerManager.GetTargetLeftPosition()
            : PlayerManager.GetTargetRightPosition();

        // Spawn point is the side's target plus the unit direction times the distance.
        RegisterEnemy(_enemySpawner.SpawnOneClickEnemyAtPosition(duration, target + randomPos * distance, true));
    }

    bool IsThereAnotherEnemyAtPosition(Vector3 pos)
    {
        for (int i = 0; i < _enemyGO.Count; i++)
        {
            // Each tracked enemy's direction is measured from the target of its own side.
            Vector3 target = _enemyGO[i].IsLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();
            float angle = Vector3.Angle(_enemyGO[i].transform.position - target, pos.normalized);
            
            // Overlap means directions within 10 degrees of each other, each measured from its
            // enemy's target (pos is such a direction), regardless of distance.
            if (angle < 10f)
            {
                return true;
            }
        }

        return false;
    }
    
    void SpawnTap(float duration, float distance, Vector3 overridePos)
    {
        // Side comes from the sign of x, and an x of exactly 0 counts as right.
        Vector3 target = overridePos.x < 0f
            ? PlayerManager.GetTargetLeftPosition()
            : PlayerManager.GetTargetRightPosition();

        RegisterEnemy(_enemySpawner.SpawnOneClickEnemyAtPosition(duration, target + overridePos.normalized * distance, true));
    }

    void RegisterEnemy(GameObject go)
    {
        // Searched in children; anything without this component is logged and never tracked.
        Enemy_ClickEnemies enemy = go.GetComponentInChildren<Enemy_ClickEnemies>();

        if (enemy != null)
        {
            enemy.OnClickDeadFlicker += OnClickDeadFlicker;
            _enemyGO.Add(enemy);
        }
        else
        {
            CustomLogger.LogError("Tried to register a non click enemy in flicker Spawner ");
        }
    }

    void OnClickDeadFlicker(Enemy_ClickEnemies enemy)
    {
        // A skipped death still removes and unsubscribes the enemy, but triggers no flicker.
        bool skipKillAll = (enemy.IsLeft && PlayerManager.isLeft) || PlayerManager.instance.IsMoving;
        bool findKill = false;
        
        // Remove from the dynamically updated list
        for (int i = 0; i < _enemyGO.Count; i++)
        {
            if (_enemyGO[i] == enemy)
            {
                _enemyGO[i].OnClickDeadFlicker -= OnClickDeadFlicker;
                _enemyGO.RemoveAt(i);
                findKill = true;
                break;
            }
        }

        if (findKill)
        {
            if (skipKillAll)
            {
                return;
            }
            
            // Create a queue of enemies current positions and speeds
            List<FlickerEnemyInfo> curEnemies = new List<FlickerEnemyInfo>(_enemyGO.Count);

            // Filled in reverse, then read in reverse below, so respawns follow the original list
            // order.
            for (int i = _enemyGO.Count - 1; i >= 0; i--)
            {
                // A respawn's own lifetime covers only its shorter start distance, so each keeps the
                // lifetime its pace gives over the full OneClick_Distance.
                curEnemies.Add(new FlickerEnemyInfo(_enemyGO[i].transform.position, _enemyGO[i].OriginalLifetime * EnemySpawnerWaves.OneClick_Distance / _enemyGO[i].OriginalDistance));
                _enemyGO[i].OnClickDeadFlicker -= OnClickDeadFlicker;
            }
            _enemyGO.Clear();

            OnFlickerKillAll?.Invoke();
            
            // Spawn the new ones
            int randClickType = Random.Range(0, 2);
            for (int i = curEnemies.Count - 1; i >= 0; i--)
            {
                FlickerEnemyInfo info = curEnemies[i];
                
                Vector3 posAfterKill = info.pos;
                // Side is taken from the sign of the world x position here, not from the enemy's
                // IsLeft.
                posAfterKill = posAfterKill.x > 0f 
                    ? posAfterKill - PlayerManager.GetTargetRightPosition() 
                    : posAfterKill - PlayerManager.GetTargetLeftPosition();

                float distance = posAfterKill.magnitude;
                // Lifetime scales with the remaining distance, and Mathf.Lerp clamps t to 0..1. An
                // enemy halfway in (distance = OneClick_Distance / 2) respawns with half its
                // full-distance lifetime, so it arrives as if it had kept its pace.
                float nextLifetime = Mathf.Lerp(0f, info.lifetime, distance / EnemySpawnerWaves.OneClick_Distance);
                
                // Each respawn picks its side independently, with roughly even odds, by matching a
                // fresh roll against randClickType.
                SpawnTap(nextLifetime, distance, 
                    Random.Range(0, 2) == randClickType);
            }
            
            // The flash fades to 0.825 alpha over 0.1 s, then from 0.2 s fades back to 0 over 0.4
            // s, ending at 0.6 s.
            _flickerSequence = DOTween.Sequence();
            _flickerSequence.Append(_flickerScreen.DOFade(0.825f, 0.1f).SetEase(Ease.InCubic));
            _flickerSequence.Insert(0.2f, _flickerScreen.DOFade(0f, 0.4f).SetEase(Ease.OutCubic));
        }
        else
        {
            CustomLogger.LogError("Received a callback of a enemy that was not found !");
        }
    }

    /// <summary>
    /// Snapshot of a survivor, taken before the list is cleared and the kill-all event fires.
    /// </summary>
    private struct FlickerEnemyInfo
    {
        public Vector3 pos;
        public float lifetime;

        public FlickerEnemyInfo(Vector3 p, float l)
        {
            pos = p;
            lifetime = l;
        }
    }
}
