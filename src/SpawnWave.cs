/*
 * Plays back a queued list of enemy spawn entries as a Unity coroutine. Entries are appended
 * first, and the list is locked once playback begins. Spawn walks the entries in order, waits each
 * entry's delay scaled by a speed multiplier, then calls the matching EnemySpawner method for its
 * enemy type. Under the Mirror challenge most types spawn a second copy on the opposite side, and
 * Y-positioned types also get a negated Y. Playback stops as soon as the spawner reports a
 * scripted phase.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpawnWave
{
    /// <summary>
    /// Kept in insertion order, which is also spawn order; the initial capacity of 16 only presizes
    /// the list and grows as needed.
    /// </summary>
    private List<SpawnInfo> EntitiesToSpawn;
    /// <summary>
    /// Nothing resets this to false, so once playback starts the wave cannot take new entries
    /// again.
    /// </summary>
    public bool spawnStarted { get; private set; }

    public SpawnWave()
    {
        EntitiesToSpawn = new List<SpawnInfo>(16);
        spawnStarted = false;
    }

    public void AppendSpawnInfo(SpawnInfo spawnInfo)
    {
        // Entries appended after playback has started are dropped, not queued; only a log message
        // records it.
        if (spawnStarted == false)
        {
            EntitiesToSpawn.Add(spawnInfo);
        }
        else
        {
            CustomLogger.Log("Attempting to add entities in wave that had started spawning !");
        }
    }

    /// <summary>
    /// Being an iterator, none of this body runs, including setting spawnStarted, until the
    /// enumerator is first advanced. A multiplier of 2 halves each delay, so 1.0 s becomes 0.5 s.
    /// </summary>
    public IEnumerator Spawn(EnemySpawner spawner, float spawnSpeedMultiplier)
    {
        spawnStarted = true;
        // The challenge is read once, so a challenge change during the wave does not switch
        // mirroring on or off.
        eChallenges curChallenge = GameManager.instance.GetChallengeManager().GetCurrentChallenge();
        bool spawnMirrored = curChallenge == eChallenges.Mirror ? true : false;

        for (int i = 0; i < EntitiesToSpawn.Count; ++i)
        {
            SpawnInfo spawnInfo = EntitiesToSpawn[i];

            // A delay of zero or less skips the wait, so the entry spawns in the same frame as the
            // previous one.
            if (spawnInfo.timeBeforeSpawn > 0.0f)
            {
                yield return new WaitForSeconds(spawnInfo.timeBeforeSpawn / spawnSpeedMultiplier);
            }

            //Do not spawn this wave if we're executing a scripted wave
            if (spawner.GetIsScriptedPhase())
            {
                // The check runs after the wait, so a scripted phase that begins during a delay
                // cancels this entry and every later one.
                break;
            }

            switch (spawnInfo.type)
            {
                case EEnemyType.SpikeBall:
                    // Speed comes from the spawner's current value, not from the entry, and spike
                    // balls are never mirrored.
                    spawner.SpawnSmallSpikeBall(spawnInfo.position, spawnInfo.direction, spawner._currentDuetSpikeBallSpeed, false);
                    break;
                case EEnemyType.Ring:
                    // Rings take no position, so the mirrored copy differs only in side.
                    spawner.SpawnRing(spawnInfo.isOppositeSide, spawnInfo.duration, true);
                    if (spawnMirrored)
                        spawner.SpawnRing(!spawnInfo.isOppositeSide, spawnInfo.duration, true);
                    break;
                case EEnemyType.SingleClick:
                    spawner.SpawnOneClickEnemy(spawnInfo.isOppositeSide, spawnInfo.duration, spawnInfo.position, true);
                    if (spawnMirrored)
                    {
                        // Mirroring negates only Y, so (3, 2.5, 0) becomes (3, -2.5, 0), and the
                        // copy also takes the opposite side.
                        float newY = spawnInfo.position.y * -1.0f;
                        Vector3 mirroredPosition = new Vector3(spawnInfo.position.x, newY, spawnInfo.position.z);
                        spawner.SpawnOneClickEnemy(!spawnInfo.isOppositeSide, spawnInfo.duration, mirroredPosition, true);
                    }
                    break;
                case EEnemyType.MultiClick:
                    spawner.SpawnMultiClickEnemy(spawnInfo.isOppositeSide, spawnInfo.duration, spawnInfo.position, spawnInfo.health);
                    if (spawnMirrored)
                    {
                        float newY = spawnInfo.position.y * -1.0f;
                        Vector3 mirroredPosition = new Vector3(spawnInfo.position.x, newY, spawnInfo.position.z);
                        spawner.SpawnMultiClickEnemy(!spawnInfo.isOppositeSide, spawnInfo.duration, mirroredPosition, spawnInfo.health);
                    }
                    break;
                case EEnemyType.PushbackMultiClick:
                    spawner.SpawnPushbackMultiClickEnemy(spawnInfo.isOppositeSide, spawnInfo.duration, spawnInfo.position, spawnInfo.health);
                    if (spawnMirrored)
                    {
                        float newY = spawnInfo.position.y * -1.0f;
                        Vector3 mirroredPosition = new Vector3(spawnInfo.position.x, newY, spawnInfo.position.z);
                        spawner.SpawnPushbackMultiClickEnemy(!spawnInfo.isOppositeSide, spawnInfo.duration, mirroredPosition, spawnInfo.health);
                    }
                    break;
                case EEnemyType.Swipe:
                    spawner.SpawnSwipeEnemy(spawnInfo.isOppositeSide, spawnInfo.duration, spawnInfo.position, true);
                    if (spawnMirrored)
                    {
                        float newY = spawnInfo.position.y * -1.0f;
                        Vector3 mirroredPosition = new Vector3(spawnInfo.position.x, newY, spawnInfo.position.z);
                        spawner.SpawnSwipeEnemy(!spawnInfo.isOppositeSide, spawnInfo.duration, mirroredPosition, true);
                    }
                    break;
                case EEnemyType.Swap:
                    spawner.SpawnSwapEnemy(spawnInfo.isOppositeSide, spawnInfo.duration, spawnInfo.position, spawnInfo.health, true);
                    if (spawnMirrored)
                    {
                        float newY = spawnInfo.position.y * -1.0f;
                        Vector3 mirroredPosition = new Vector3(spawnInfo.position.x, newY, spawnInfo.position.z);
                        spawner.SpawnSwapEnemy(!spawnInfo.isOppositeSide, spawnInfo.duration, mirroredPosition, spawnInfo.health, true);
                    }
                    break;
                default:
                    // An unhandled type is skipped and the loop moves on to the next entry.
                    CustomLogger.Log("Attempting to spawn an unhandled enemy type");
                    break;
            }
        }
    }
}
