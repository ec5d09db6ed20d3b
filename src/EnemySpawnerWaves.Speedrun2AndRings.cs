/*
 * Turns two enum selectors into newly built SpawnWave objects. One method maps each speedrun-2
 * value to PushbackMultiClick entries placed at scaled direction offsets. The other maps each
 * ring-only value to Ring entries that all sit at the origin. Each call allocates a new SpawnWave,
 * builds SpawnInfo entries from class-level distance, duration and speed values, and appends them
 * in the listed order. Both methods are static and read no instance state, and any enum value
 * without a case is logged and yields null, so callers must null-check the result.
 */
using UnityEngine;
using DG.Tweening;
public partial class EnemySpawnerWaves : MonoBehaviour{
    /// <summary>
    /// Returns a wave of PushbackMultiClick entries for the given speedrun-2 value. Each offset is
    /// a direction (TOP_RIGHT, BOT_RIGHT or Vector3.right) multiplied by
    /// PushbackMulticlick_Distance, so changing that one distance moves every pushback spawn in
    /// these waves. For example, a distance of 5 with Vector3.right gives (5, 0, 0).
    /// </summary>
    public static SpawnWave GetSpeedrun2WaveType(EWaveTypes_Speedrun2 type)
    {
        // Allocated before the switch. On the default path it is dropped and null is returned
        // instead.
        SpawnWave NewWave = new SpawnWave();
        switch (type)
        {
            case EWaveTypes_Speedrun2.PushBackSpeedRun_1:
                {
                    // A single entry at the top-right offset with medium spawn speed. The trailing
                    // 4 is passed unchanged to SpawnInfo and is the same in cases 1 to 4.
                    SpawnInfo Sinfo = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 4);
                    NewWave.AppendSpawnInfo(Sinfo);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_2:
                {
                    SpawnInfo Sinfo = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 4);
                    NewWave.AppendSpawnInfo(Sinfo);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_3:
                {
                    // Uses the same arguments as PushBackSpeedRun_1, so these two values build
                    // equivalent waves, but editing one case does not change the other.
                    SpawnInfo Sinfo = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 4);
                    NewWave.AppendSpawnInfo(Sinfo);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_4:
                {
                    // Vector3.right is used directly, so this entry lies on the x axis at exactly
                    // PushbackMulticlick_Distance. The length of the diagonal offsets depends
                    // instead on how TOP_RIGHT and BOT_RIGHT are defined.
                    SpawnInfo Sinfo = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 4);
                    NewWave.AppendSpawnInfo(Sinfo);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_5:
                {
                    // Cases 5 to 7 each pair two entries. The first carries SpawnSpeed_Slow and
                    // the second passes 0 in the same argument. Both pass 3 as the trailing value
                    // instead of 4.
                    SpawnInfo Sinfo1 = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 3);
                    // Appended after Sinfo1, so this entry with the 0 speed argument comes second
                    // in the wave.
                    SpawnInfo Sinfo2 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, 0, 3);
                    NewWave.AppendSpawnInfo(Sinfo1);
                    NewWave.AppendSpawnInfo(Sinfo2);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_6:
                {
                    // Same slow-then-0 pairing as case 5, but starting from Vector3.right and
                    // followed by BOT_RIGHT.
                    SpawnInfo Sinfo1 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 3);
                    SpawnInfo Sinfo2 = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, 0, 3);
                    NewWave.AppendSpawnInfo(Sinfo1);
                    NewWave.AppendSpawnInfo(Sinfo2);
                    break;
                }
            case EWaveTypes_Speedrun2.PushBackSpeedRun_7:
                {
                    SpawnInfo Sinfo1 = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 3);
                    SpawnInfo Sinfo2 = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, 0, 3);
                    NewWave.AppendSpawnInfo(Sinfo1);
                    NewWave.AppendSpawnInfo(Sinfo2);
                    break;
                }
            // Any speedrun-2 value without a case above lands here, where the message is logged
            // and null is returned.
            default:
                CustomLogger.Log("Unimplemented Wave Type !");
                return null;
        }

        // Reached only through a break, after a case has appended one or two entries, so a
        // returned wave is never empty.
        return NewWave;
    }
    
    /// <summary>
    /// Returns a wave made only of Ring entries for the given ring-only value. Every entry is at
    /// Vector3.zero, uses Ring_Duration and omits the trailing integer the pushback entries pass.
    /// Waves therefore differ only in entry count (three to six), the boolean third argument, the
    /// speed value and their order.
    /// </summary>
    public static SpawnWave GetRingWaveType(EwaveTypes_OnlyRing type){
        SpawnWave NewWave = new SpawnWave();
        switch(type){
            case EwaveTypes_OnlyRing.OnlyRing1 :
            {
                // In OnlyRing1 the first entry passes 0 as speed and the later ones use named
                // speeds, while the boolean runs false, true, true, false.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, 0);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing2 :
            {
                // The shortest ring wave, with three entries flagged false, true, false; both
                // later entries use SpawnSpeed_Fast.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, 0);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing3 :
            {
                // Four entries alternating false and true, with speeds 0, Fast, Medium, Fast in
                // that order.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, 0);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing4 :
            {
                // Here the 0 speed moves off the first entry. The true-flagged entries take 0,
                // while the false ones carry Fast and then Medium.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing5 :
            {
                // Extends the OnlyRing4 pattern to six entries by repeating the false-Medium,
                // true-0 pair once more.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                SpawnInfo ring5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring6 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                NewWave.AppendSpawnInfo(ring5);
                NewWave.AppendSpawnInfo(ring6);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing6 :
            {
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                // OnlyRing6 and OnlyRing7 share their first two entries and the speeds of the last
                // two (VeryFast3, then VeryFast2). They differ only in the boolean of those last
                // two entries, false here and true in OnlyRing7.
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast2);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }   
            case EwaveTypes_OnlyRing.OnlyRing7 :
            {
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, 0);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast2);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing8 :
            {
                // OnlyRing8 has no 0 speed. It holds three false entries with speeds Medium,
                // VeryFast2 and VeryFast3, then three true entries with Slow, VeryFast2 and
                // VeryFast3.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast2);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                SpawnInfo ring5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast2);
                SpawnInfo ring6 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                NewWave.AppendSpawnInfo(ring5);
                NewWave.AppendSpawnInfo(ring6);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing9 :
            {
                // Five entries with a single true one in the middle. The false entries repeat the
                // Medium, VeryFast2 pair on each side of it.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast2);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast2);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                NewWave.AppendSpawnInfo(ring5);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing10 :
            {
                // Three Medium-then-VeryFast3 pairs, with only the middle pair flagged true.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);
                SpawnInfo ring5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring6 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                NewWave.AppendSpawnInfo(ring5);
                NewWave.AppendSpawnInfo(ring6);
                break;
            }
            case EwaveTypes_OnlyRing.OnlyRing11 :
            {
                // Ends with a false entry at speed 0. This is the only ring wave where 0 comes
                // last, rather than on the first entry or on true-flagged entries.
                SpawnInfo ring = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo ring3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                SpawnInfo ring4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, 0);
                NewWave.AppendSpawnInfo(ring);
                NewWave.AppendSpawnInfo(ring2);
                NewWave.AppendSpawnInfo(ring3);
                NewWave.AppendSpawnInfo(ring4);
                break;
            }
            // Same fallback as the speedrun-2 builder: log and return null, so a ring value
            // without a case produces no wave.
            default:
                CustomLogger.Log("Unimplemented Wave Type !");
                return null;
        }

        // Reached only through a break, after at least three entries have been appended.
        return NewWave;
    }
}
