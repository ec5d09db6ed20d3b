/*
 * Turns each EWaveTypes_Medium value into a fixed spawn pattern: it creates a new SpawnWave and
 * appends a hard-coded sequence of SpawnInfo entries, with one switch case per value. Each entry
 * combines an EEnemyType, a spawn offset, a boolean argument, that enemy type's duration member,
 * and optionally a SpawnSpeed_ member and a trailing integer. The offset is a direction
 * (Vector3.up, Vector3.down, Vector3.right, or one of the class's TOP_ and BOT_ members)
 * multiplied by that enemy type's distance member. The method is static and reads only class-level
 * members, so it needs no spawner instance and keeps no state between calls. Values without a case
 * are logged through CustomLogger and produce null, so callers must check for null before using
 * the wave.
 */
using System;
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
    /// <summary>
    /// Allocates a new SpawnWave on every call instead of reusing one, and fills it in the order
    /// the AppendSpawnInfo calls appear in the matching case. Because the method is static, every
    /// distance, duration, direction and speed name it reads must be a static or const member
    /// reachable from EnemySpawnerWaves. Moving any of them to instance scope would stop this from
    /// compiling. The caller gets null rather than a wave for any enum value that has no case
    /// below.
    /// </summary>
    public static SpawnWave GetMediumWaveType(EWaveTypes_Medium type)
    {
        // Created before the switch so every case appends into the same local. On the default path
        // this object is dropped and null is returned in its place.
        SpawnWave spawnWave = new SpawnWave();
        // Each case body sits in its own braces, so later cases can declare the same local names
        // (oneClick_Single_0, ring_0, swipe_0 and so on) without a redeclaration error. Every
        // listed case ends in break and reaches the single return at the bottom.
        switch (type)
        {
            // Five SingleClick entries, all with the boolean argument false. They start at
            // Vector3.up, pass through TOP_TOP_RIGHT, TOP_RIGHT and TOP_RIGHT_RIGHT in that append
            // order, and end at Vector3.right. With OneClick_Distance equal to d, entry 0 sits at
            // (0, d, 0) and entry 4 at (d, 0, 0). Only the first entry omits a speed; the other
            // four pass SpawnSpeed_Fast.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_1:
                {
                    // Uses the four-argument form, so this entry's speed is whatever SpawnInfo
                    // supplies when no fifth argument is given. Adding a speed here would make it
                    // match the four entries after it.
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    break;
                }
            // Same layout as OnlyOneClick_OneSide_1, with Vector3.up replaced by Vector3.down and
            // each TOP_ member replaced by its BOT_ counterpart. The last entry is still
            // Vector3.right, so both layouts end on the same position. Speeds match entry for
            // entry: four-argument form first, SpawnSpeed_Fast for the rest.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_2:
                {
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    break;
                }
            // Starts at Vector3.right, then alternates between a TOP_ and a BOT_ member at each
            // step: TOP_RIGHT_RIGHT, BOT_RIGHT_RIGHT, TOP_RIGHT, BOT_RIGHT. The two TOP_ entries
            // pass SpawnSpeed_Medium. The first entry and both BOT_ entries use the four-argument
            // form, so those three share the constructor's default speed.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_3:
                {
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    break;
                }
            // Six SingleClick entries alternating between Vector3.up and Vector3.down, three at
            // each position, all with SpawnSpeed_Fast. Nothing here removes duplicates, so the
            // repeated positions become separate entries. Each AppendSpawnInfo adds another spawn
            // at a point an earlier entry already used.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_4:
                {
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo oneClick_Single_5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    spawnWave.AppendSpawnInfo(oneClick_Single_5);
                    break;
                }
            // Nine entries that go out and back along the top side. Entries 0 to 4 run Vector3.up,
            // TOP_TOP_RIGHT, TOP_RIGHT, TOP_RIGHT_RIGHT, Vector3.right. Entries 5 to 8 return
            // TOP_RIGHT_RIGHT, TOP_RIGHT, TOP_TOP_RIGHT, Vector3.up, so Vector3.right appears once
            // and Vector3.up twice. SpawnSpeed_Medium is set on entries 0 and 5, the first of each
            // pass; all seven others use SpawnSpeed_VeryFast.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_5:
                {
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_6 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_7 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    spawnWave.AppendSpawnInfo(oneClick_Single_5);
                    spawnWave.AppendSpawnInfo(oneClick_Single_6);
                    spawnWave.AppendSpawnInfo(oneClick_Single_7);
                    spawnWave.AppendSpawnInfo(oneClick_Single_8);
                    break;
                }
            // Same nine-step out-and-back as OnlyOneClick_OneSide_5, using Vector3.down and the
            // BOT_ members. Vector3.right is the turning point. The speeds are placed identically:
            // SpawnSpeed_Medium on entries 0 and 5, SpawnSpeed_VeryFast elsewhere.
            case EWaveTypes_Medium.OnlyOneClick_OneSide_6:
                {
                    SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_Single_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_Single_8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(oneClick_Single_0);
                    spawnWave.AppendSpawnInfo(oneClick_Single_1);
                    spawnWave.AppendSpawnInfo(oneClick_Single_2);
                    spawnWave.AppendSpawnInfo(oneClick_Single_3);
                    spawnWave.AppendSpawnInfo(oneClick_Single_4);
                    spawnWave.AppendSpawnInfo(oneClick_Single_5);
                    spawnWave.AppendSpawnInfo(oneClick_Single_6);
                    spawnWave.AppendSpawnInfo(oneClick_Single_7);
                    spawnWave.AppendSpawnInfo(oneClick_Single_8);
                    break;
                }
            // Three positions, each appended twice in a row: Vector3.up, TOP_TOP_RIGHT, TOP_RIGHT.
            // In each pair the first entry has the boolean argument false and an explicit speed;
            // the second has it true and uses the four-argument form. The false entry at
            // Vector3.up takes SpawnSpeed_Medium and the other two false entries take
            // SpawnSpeed_VeryFast, giving six entries in total.
            case EWaveTypes_Medium.OnlyOneClick_BothSides_1:
                {
                    SpawnInfo oneClick_BothSide_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    // Same offset as the entry above but with the boolean argument true. The pair
                    // only differs in that flag and in the omitted speed, so removing one of them
                    // changes the pattern rather than dropping a duplicate.
                    SpawnInfo oneClick_BothSide_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo oneClick_BothSide_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo oneClick_BothSide_4 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_0);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_1);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_2);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_3);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_4);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_5);
                    break;
                }
            // Same pairing pattern as OnlyOneClick_BothSides_1 (false with a speed, then true with
            // the four-argument form) over BOT_RIGHT, BOT_RIGHT_RIGHT and Vector3.right. As
            // before, the first false entry uses SpawnSpeed_Medium and the later false entries use
            // SpawnSpeed_VeryFast.
            case EWaveTypes_Medium.OnlyOneClick_BothSides_2:
                {
                    SpawnInfo oneClick_BothSide_0 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_BothSide_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo oneClick_BothSide_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo oneClick_BothSide_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, true, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_0);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_1);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_2);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_3);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_4);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_5);
                    break;
                }
            // The three entries with the boolean argument false come first, at TOP_RIGHT,
            // TOP_TOP_RIGHT and Vector3.up. The three with it true follow at Vector3.up,
            // TOP_TOP_RIGHT and TOP_RIGHT, so the second half walks back over the same points in
            // reverse. Unlike the other two BothSides layouts, every entry here passes a speed:
            // SpawnSpeed_Medium for the first and SpawnSpeed_VeryFast for the remaining five.
            case EWaveTypes_Medium.OnlyOneClick_BothSides_3:
                {
                    SpawnInfo oneClick_BothSide_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClick_BothSide_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_3 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_4 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClick_BothSide_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_0);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_1);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_2);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_3);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_4);
                    spawnWave.AppendSpawnInfo(oneClick_BothSide_5);
                    break;
                }
            // Ring entries are placed at Vector3.zero with no distance factor, so changing any
            // distance member leaves every ring position unchanged. The boolean argument
            // alternates false, true, false, true. Only ring_2 passes a speed (SpawnSpeed_Slow);
            // the other three use the four-argument form.
            case EWaveTypes_Medium.OnlyRings_BothSides_1:
                {
                    SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
                    SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration);
                    SpawnInfo ring_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo ring_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration);
                    spawnWave.AppendSpawnInfo(ring_0);
                    spawnWave.AppendSpawnInfo(ring_1);
                    spawnWave.AppendSpawnInfo(ring_2);
                    spawnWave.AppendSpawnInfo(ring_3);
                    break;
                }
            // Same false/true alternation as OnlyRings_BothSides_1. Here ring_0 is the only entry
            // in the four-argument form, and ring_1 to ring_3 all pass SpawnSpeed_Slow.
            case EWaveTypes_Medium.OnlyRings_BothSides_2:
                {
                    SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
                    SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo ring_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo ring_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    spawnWave.AppendSpawnInfo(ring_0);
                    spawnWave.AppendSpawnInfo(ring_1);
                    spawnWave.AppendSpawnInfo(ring_2);
                    spawnWave.AppendSpawnInfo(ring_3);
                    break;
                }
            // Three rings with the boolean argument false and SpawnSpeed_VeryFast3, followed by
            // one with it true and SpawnSpeed_Slow. This is the only ring-only layout where the
            // flag does not alternate entry by entry.
            case EWaveTypes_Medium.OnlyRings_BothSides_3:
                {
                    SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo ring_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo ring_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    spawnWave.AppendSpawnInfo(ring_0);
                    spawnWave.AppendSpawnInfo(ring_1);
                    spawnWave.AppendSpawnInfo(ring_2);
                    spawnWave.AppendSpawnInfo(ring_3);
                    break;
                }
            // Three MultiClick entries at Vector3.up, Vector3.down and Vector3.right, scaled by
            // Multiclick_Distance. Each passes 2 as the trailing integer. The first and last pass
            // SpawnSpeed_Medium; the middle one writes 0f.
            case EWaveTypes_Medium.OnlyMultiClick_1:
                {
                    SpawnInfo multiclick_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    // 0f is written out because positional arguments cannot skip the fifth slot to
                    // reach the sixth. Whether 0f behaves the same as omitting the speed depends
                    // on SpawnInfo, so changing it to another speed member is a real change to
                    // this entry.
                    SpawnInfo multiclick_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo multiclick_2 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(multiclick_0);
                    spawnWave.AppendSpawnInfo(multiclick_1);
                    spawnWave.AppendSpawnInfo(multiclick_2);
                    break;
                }
            // Two MultiClick entries, both with trailing integer 2. The first is at
            // TOP_RIGHT_RIGHT with the boolean argument false and SpawnSpeed_Medium. The second is
            // at BOT_RIGHT_RIGHT with the flag true and 0f as its speed.
            case EWaveTypes_Medium.OnlyMultiClick_2:
                {
                    SpawnInfo multiclick_0 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    SpawnInfo multiclick_1 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance, true, Multiclick_Duration, 0f, 2);
                    spawnWave.AppendSpawnInfo(multiclick_0);
                    spawnWave.AppendSpawnInfo(multiclick_1);
                    break;
                }
            // Same false-then-true structure as OnlyMultiClick_2, but the first entry is on the
            // bottom side (BOT_BOT_RIGHT, SpawnSpeed_Medium) and the flag-true entry is on the top
            // side (TOP_TOP_RIGHT, 0f). Both pass 2.
            case EWaveTypes_Medium.OnlyMultiClick_3:
                {
                    SpawnInfo multiclick_0 = new SpawnInfo(EEnemyType.MultiClick, BOT_BOT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    SpawnInfo multiclick_1 = new SpawnInfo(EEnemyType.MultiClick, TOP_TOP_RIGHT * Multiclick_Distance, true, Multiclick_Duration, 0f, 2);
                    spawnWave.AppendSpawnInfo(multiclick_0);
                    spawnWave.AppendSpawnInfo(multiclick_1);
                    break;
                }
            // Two PushbackMultiClick entries at TOP_RIGHT and BOT_RIGHT. Their offsets are scaled
            // by PushbackMulticlick_Distance and both use PushbackMulticlick_Duration. Both pass
            // SpawnSpeed_Slow and trailing integer 4, so they differ only in direction.
            case EWaveTypes_Medium.OnlyPushBackMultiClick_1:
                {
                    SpawnInfo pushbackMulticlick_0 = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo pushbackMulticlick_1 = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);
                    spawnWave.AppendSpawnInfo(pushbackMulticlick_0);
                    spawnWave.AppendSpawnInfo(pushbackMulticlick_1);
                    break;
                }
            // A single PushbackMultiClick at Vector3.right with SpawnSpeed_Medium and trailing
            // integer 5. It is the only SpawnInfo in this method that passes 5.
            case EWaveTypes_Medium.OnlyPushBackMultiClick_2:
                {
                    SpawnInfo pushbackMulticlick_0 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 5);
                    spawnWave.AppendSpawnInfo(pushbackMulticlick_0);
                    break;
                }
            // Nine Swipe entries scaled by Swipe_Distance, in the order Vector3.up,
            // TOP_TOP_RIGHT2, TOP_TOP_RIGHT, TOP_TOP_RIGHT0_5, TOP_RIGHT, TOP_RIGHT_RIGHT0_5,
            // TOP_RIGHT_RIGHT, TOP_RIGHT_RIGHT2, Vector3.right. Compared with the SingleClick
            // layouts, this adds the 2- and 0_5-suffixed members between the unsuffixed ones. The
            // first entry passes SpawnSpeed_Fast and all eight others SpawnSpeed_VeryFast2.
            case EWaveTypes_Medium.OnlySwipe_1:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    break;
                }
            // Same nine-step order as OnlySwipe_1, with Vector3.down and each TOP_ member replaced
            // by its BOT_ counterpart. It still ends at Vector3.right. Speeds are identical:
            // SpawnSpeed_Fast first, SpawnSpeed_VeryFast2 for the rest.
            case EWaveTypes_Medium.OnlySwipe_2:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    break;
                }
            // Starts at Vector3.right with SpawnSpeed_Fast, then alternates a BOT_ entry and a
            // TOP_ entry at each step. The steps are RIGHT_RIGHT2, RIGHT_RIGHT, RIGHT_RIGHT0_5 and
            // RIGHT, giving nine entries. Every BOT_ entry passes SpawnSpeed_VeryFast and every
            // TOP_ entry uses the four-argument form, so speed depends on the side and not on the
            // step.
            case EWaveTypes_Medium.OnlySwipe_3:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    break;
                }
            // Nine Swipe entries that start on the top side and cross over: TOP_TOP_RIGHT0_5,
            // TOP_RIGHT, TOP_RIGHT_RIGHT0_5, TOP_RIGHT_RIGHT, TOP_RIGHT_RIGHT2, Vector3.right,
            // BOT_RIGHT_RIGHT2, BOT_RIGHT_RIGHT, BOT_RIGHT_RIGHT0_5. The first entry passes
            // SpawnSpeed_Fast and the other eight SpawnSpeed_VeryFast2.
            case EWaveTypes_Medium.OnlySwipe_4:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    break;
                }
            // Same order as OnlySwipe_4 with TOP_ and BOT_ swapped. It starts at BOT_BOT_RIGHT0_5,
            // crosses Vector3.right at entry 5 and ends at TOP_RIGHT_RIGHT0_5. The speeds match
            // OnlySwipe_4: SpawnSpeed_Fast first, SpawnSpeed_VeryFast2 after.
            case EWaveTypes_Medium.OnlySwipe_5:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    break;
                }
            // Twelve Swipe entries cycling three times through the four-step position pattern
            // Vector3.up, TOP_TOP_RIGHT2, TOP_TOP_RIGHT, TOP_TOP_RIGHT2. swipe_0 passes
            // SpawnSpeed_Medium. From swipe_1 to swipe_9, entries at TOP_TOP_RIGHT2 take
            // SpawnSpeed_VeryFast3 and the others SpawnSpeed_VeryFast2. At the end swipe_10
            // (TOP_TOP_RIGHT) takes SpawnSpeed_VeryFast3 and swipe_11 (TOP_TOP_RIGHT2) takes
            // SpawnSpeed_VeryFast2, so no single rule reproduces every speed.
            case EWaveTypes_Medium.OnlySwipe_6:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    spawnWave.AppendSpawnInfo(swipe_9);
                    spawnWave.AppendSpawnInfo(swipe_10);
                    spawnWave.AppendSpawnInfo(swipe_11);
                    break;
                }
            // Twelve Swipe entries. Even indices sit at Vector3.right. Odd indices alternate
            // TOP_RIGHT_RIGHT2 (swipe_1, 5, 9) and BOT_RIGHT_RIGHT2 (swipe_3, 7, 11), so the
            // sequence keeps returning to the right-hand point between the two sides. swipe_0
            // passes SpawnSpeed_Medium. SpawnSpeed_VeryFast3 falls on swipe_2, 3, 8 and 10 and
            // SpawnSpeed_VeryFast2 on the rest, with no fixed period.
            case EWaveTypes_Medium.OnlySwipe_7:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    spawnWave.AppendSpawnInfo(swipe_9);
                    spawnWave.AppendSpawnInfo(swipe_10);
                    spawnWave.AppendSpawnInfo(swipe_11);
                    break;
                }
            // Same position cycle as OnlySwipe_6 with Vector3.down and the BOT_BOT_RIGHT members.
            // The speeds do not follow OnlySwipe_6, though. After swipe_0 (SpawnSpeed_Medium),
            // SpawnSpeed_VeryFast3 falls on swipe_3, 6, 7 and 9 and SpawnSpeed_VeryFast2 on the
            // others. Editing one of the two layouts therefore does not keep them in step.
            case EWaveTypes_Medium.OnlySwipe_8:
                {
                    SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo swipe_10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipe_11 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipe_0);
                    spawnWave.AppendSpawnInfo(swipe_1);
                    spawnWave.AppendSpawnInfo(swipe_2);
                    spawnWave.AppendSpawnInfo(swipe_3);
                    spawnWave.AppendSpawnInfo(swipe_4);
                    spawnWave.AppendSpawnInfo(swipe_5);
                    spawnWave.AppendSpawnInfo(swipe_6);
                    spawnWave.AppendSpawnInfo(swipe_7);
                    spawnWave.AppendSpawnInfo(swipe_8);
                    spawnWave.AppendSpawnInfo(swipe_9);
                    spawnWave.AppendSpawnInfo(swipe_10);
                    spawnWave.AppendSpawnInfo(swipe_11);
                    break;
                }
            // Two Swap entries scaled by Swap_Distance, using Swap_Duration and trailing integer
            // 4. The first is at Vector3.up with SpawnSpeed_Slow, the second at TOP_TOP_RIGHT2
            // with SpawnSpeed_Medium.
            case EWaveTypes_Medium.OnlySwap_1:
                {
                    SpawnInfo swap_0 = new SpawnInfo(EEnemyType.Swap, Vector3.up * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swap_1 = new SpawnInfo(EEnemyType.Swap, TOP_TOP_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    spawnWave.AppendSpawnInfo(swap_0);
                    spawnWave.AppendSpawnInfo(swap_1);
                    break;
                }
            // Same as OnlySwap_1 with Vector3.down and BOT_BOT_RIGHT2 in place of the top-side
            // offsets. It keeps the same Slow-then-Medium speeds and integer 4.
            case EWaveTypes_Medium.OnlySwap_2:
                {
                    SpawnInfo swap_0 = new SpawnInfo(EEnemyType.Swap, Vector3.down * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swap_1 = new SpawnInfo(EEnemyType.Swap, BOT_BOT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    spawnWave.AppendSpawnInfo(swap_0);
                    spawnWave.AppendSpawnInfo(swap_1);
                    break;
                }
            // BOT_RIGHT_RIGHT2 with the boolean argument false and SpawnSpeed_Slow, then
            // TOP_RIGHT_RIGHT2 with it true and 0f as the speed. Both pass 4, matching the
            // flag-true-with-0f shape used by OnlyMultiClick_2 and _3.
            case EWaveTypes_Medium.OnlySwap_3:
                {
                    SpawnInfo swap_0 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swap_1 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT_RIGHT2 * Swap_Distance, true, Swap_Duration, 0f, 4);
                    spawnWave.AppendSpawnInfo(swap_0);
                    spawnWave.AppendSpawnInfo(swap_1);
                    break;
                }
            // Same as OnlySwap_3 with the two offsets exchanged: the flag-false SpawnSpeed_Slow
            // entry is at TOP_RIGHT_RIGHT2 and the flag-true 0f entry is at BOT_RIGHT_RIGHT2.
            case EWaveTypes_Medium.OnlySwap_4:
                {
                    SpawnInfo swap_0 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swap_1 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT_RIGHT2 * Swap_Distance, true, Swap_Duration, 0f, 4);
                    spawnWave.AppendSpawnInfo(swap_0);
                    spawnWave.AppendSpawnInfo(swap_1);
                    break;
                }
            // A single Swap at Vector3.right with SpawnSpeed_Fast and integer 4. It is the only
            // Swap in this method that passes SpawnSpeed_Fast.
            case EWaveTypes_Medium.OnlySwap_5:
                {
                    SpawnInfo swap_0 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance, false, Swap_Duration, SpawnSpeed_Fast, 4);
                    spawnWave.AppendSpawnInfo(swap_0);
                    break;
                }
            // Two Swap entries followed by one Ring. Each enemy type keeps its own members: the
            // Swaps use Swap_Distance and Swap_Duration, while the Ring has no distance term and
            // uses Ring_Duration. Swaps are at TOP_RIGHT (SpawnSpeed_Slow) and BOT_RIGHT
            // (SpawnSpeed_Medium). The Ring has the boolean argument true and SpawnSpeed_Medium.
            case EWaveTypes_Medium.SwapAndRing_1:
                {
                    SpawnInfo swapAndRing_0 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swapAndRing_1 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    SpawnInfo swapAndRing_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(swapAndRing_0);
                    spawnWave.AppendSpawnInfo(swapAndRing_1);
                    spawnWave.AppendSpawnInfo(swapAndRing_2);
                    break;
                }
            // Identical to SwapAndRing_1 except the Swap offsets are exchanged: BOT_RIGHT now
            // carries SpawnSpeed_Slow and comes first, and TOP_RIGHT carries SpawnSpeed_Medium.
            // The trailing Ring is unchanged.
            case EWaveTypes_Medium.SwapAndRing_2:
                {
                    SpawnInfo swapAndRing_0 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo swapAndRing_1 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    SpawnInfo swapAndRing_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(swapAndRing_0);
                    spawnWave.AppendSpawnInfo(swapAndRing_1);
                    spawnWave.AppendSpawnInfo(swapAndRing_2);
                    break;
                }
            // Eight entries led by a Ring (boolean argument true, SpawnSpeed_Slow). Seven Swipes
            // follow, all with SpawnSpeed_VeryFast2: Vector3.up, TOP_TOP_RIGHT2, TOP_TOP_RIGHT,
            // TOP_TOP_RIGHT0_5, TOP_RIGHT, TOP_RIGHT_RIGHT0_5, TOP_RIGHT_RIGHT. These are the
            // first seven offsets of OnlySwipe_1, stopping before TOP_RIGHT_RIGHT2 and
            // Vector3.right.
            case EWaveTypes_Medium.Combo_SwipeAndRing_1:
                {
                    SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_0);
                    spawnWave.AppendSpawnInfo(swipeAndRing_1);
                    spawnWave.AppendSpawnInfo(swipeAndRing_2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_3);
                    spawnWave.AppendSpawnInfo(swipeAndRing_4);
                    spawnWave.AppendSpawnInfo(swipeAndRing_5);
                    spawnWave.AppendSpawnInfo(swipeAndRing_6);
                    spawnWave.AppendSpawnInfo(swipeAndRing_7);
                    break;
                }
            // A Ring first (true, SpawnSpeed_Slow), then seven Swipes at SpawnSpeed_VeryFast2 that
            // cross from the top side through Vector3.right to the bottom: TOP_RIGHT,
            // TOP_RIGHT_RIGHT0_5, TOP_RIGHT_RIGHT, TOP_RIGHT_RIGHT2, Vector3.right,
            // BOT_RIGHT_RIGHT2, BOT_RIGHT_RIGHT.
            case EWaveTypes_Medium.Combo_SwipeAndRing_2:
                {
                    SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_0);
                    spawnWave.AppendSpawnInfo(swipeAndRing_1);
                    spawnWave.AppendSpawnInfo(swipeAndRing_2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_3);
                    spawnWave.AppendSpawnInfo(swipeAndRing_4);
                    spawnWave.AppendSpawnInfo(swipeAndRing_5);
                    spawnWave.AppendSpawnInfo(swipeAndRing_6);
                    spawnWave.AppendSpawnInfo(swipeAndRing_7);
                    break;
                }
            // The Ring comes last here. Seven Swipes run the reverse of the Combo_SwipeAndRing_1
            // order, from TOP_RIGHT_RIGHT back to Vector3.up. The first Swipe passes
            // SpawnSpeed_Slow and the other six SpawnSpeed_VeryFast2. The closing Ring has the
            // boolean argument true and SpawnSpeed_VeryFast.
            case EWaveTypes_Medium.Combo_SwipeAndRing_3:
                {
                    SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
                    SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_7 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(swipeAndRing_0);
                    spawnWave.AppendSpawnInfo(swipeAndRing_1);
                    spawnWave.AppendSpawnInfo(swipeAndRing_2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_3);
                    spawnWave.AppendSpawnInfo(swipeAndRing_4);
                    spawnWave.AppendSpawnInfo(swipeAndRing_5);
                    spawnWave.AppendSpawnInfo(swipeAndRing_6);
                    spawnWave.AppendSpawnInfo(swipeAndRing_7);
                    break;
                }
            // Seven entries with a flag-true Ring at each end: SpawnSpeed_Medium at the start and
            // SpawnSpeed_Fast at the end. Between them are five Swipes: BOT_BOT_RIGHT0_5 with
            // SpawnSpeed_Fast, then BOT_RIGHT, BOT_RIGHT_RIGHT0_5, BOT_RIGHT_RIGHT and
            // BOT_RIGHT_RIGHT2 with SpawnSpeed_VeryFast2.
            case EWaveTypes_Medium.Combo_SwipeAndRing_4:
                {
                    SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo swipeAndRing_6 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(swipeAndRing_0);
                    spawnWave.AppendSpawnInfo(swipeAndRing_1);
                    spawnWave.AppendSpawnInfo(swipeAndRing_2);
                    spawnWave.AppendSpawnInfo(swipeAndRing_3);
                    spawnWave.AppendSpawnInfo(swipeAndRing_4);
                    spawnWave.AppendSpawnInfo(swipeAndRing_5);
                    spawnWave.AppendSpawnInfo(swipeAndRing_6);
                    break;
                }
            // Four SingleClick entries with SpawnSpeed_VeryFast at Vector3.up, TOP_TOP_RIGHT,
            // TOP_RIGHT and TOP_RIGHT_RIGHT. A MultiClick at Vector3.right follows with
            // SpawnSpeed_Medium and 2. The SingleClicks scale by OneClick_Distance and the
            // MultiClick by Multiclick_Distance, so the types can sit at different distances
            // within one wave. For example, with Multiclick_Distance 4 the last entry is at (4, 0,
            // 0) whatever OneClick_Distance is.
            case EWaveTypes_Medium.Combo_SingleMultiClick_1:
                {
                    SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_0);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_1);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_2);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_3);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_4);
                    break;
                }
            // Same as Combo_SingleMultiClick_1 with Vector3.down and the BOT_ members for the four
            // SingleClick entries. The closing MultiClick stays at Vector3.right with
            // SpawnSpeed_Medium and 2.
            case EWaveTypes_Medium.Combo_SingleMultiClick_2:
                {
                    SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo multiclickAndTap_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_0);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_1);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_2);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_3);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_4);
                    break;
                }
            // Four SingleClick entries alternating sides: BOT_RIGHT (SpawnSpeed_Fast), TOP_RIGHT
            // (four-argument form), TOP_RIGHT_RIGHT (SpawnSpeed_Fast), BOT_RIGHT_RIGHT
            // (four-argument form). They are followed by a MultiClick at Vector3.right that passes
            // SpawnSpeed_Fast and 3, unlike the 2 used by the MultiClicks in _1 and _2.
            case EWaveTypes_Medium.Combo_SingleMultiClick_3:
                {
                    SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo multiclickAndTap_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo multiclickAndTap_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_0);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_1);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_2);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_3);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_4);
                    break;
                }
            // Two MultiClick entries come first, both with SpawnSpeed_Fast but different trailing
            // integers: 3 at Vector3.up and 2 at TOP_TOP_RIGHT. A single SingleClick at TOP_RIGHT
            // with SpawnSpeed_Fast closes the wave.
            case EWaveTypes_Medium.Combo_SingleMultiClick_4:
                {
                    SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.MultiClick, TOP_TOP_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_0);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_1);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_2);
                    break;
                }
            // Same as Combo_SingleMultiClick_4 on the bottom side: MultiClick at Vector3.down with
            // 3, MultiClick at BOT_BOT_RIGHT with 2, then SingleClick at BOT_RIGHT. All three pass
            // SpawnSpeed_Fast.
            case EWaveTypes_Medium.Combo_SingleMultiClick_5:
                {
                    SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.MultiClick, BOT_BOT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_0);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_1);
                    spawnWave.AppendSpawnInfo(multiclickAndTap_2);
                    break;
                }
            // Four SingleClick entries, the first at Vector3.up in the four-argument form and the
            // next three (TOP_TOP_RIGHT, TOP_RIGHT, TOP_RIGHT_RIGHT) with SpawnSpeed_Fast. They
            // are followed by a Ring with the boolean argument true and SpawnSpeed_Medium. The
            // SingleClick part matches the first four entries of OnlyOneClick_OneSide_1.
            case EWaveTypes_Medium.Combo_SingleClickRing_1:
                {
                    SpawnInfo tapAndRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo tapAndRing_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(tapAndRing_0);
                    spawnWave.AppendSpawnInfo(tapAndRing_1);
                    spawnWave.AppendSpawnInfo(tapAndRing_2);
                    spawnWave.AppendSpawnInfo(tapAndRing_3);
                    spawnWave.AppendSpawnInfo(tapAndRing_4);
                    break;
                }
            // Same as Combo_SingleClickRing_1 using Vector3.down and the BOT_ members. The Ring at
            // the end is unchanged (true, SpawnSpeed_Medium).
            case EWaveTypes_Medium.Combo_SingleClickRing_2:
                {
                    SpawnInfo tapAndRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo tapAndRing_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(tapAndRing_0);
                    spawnWave.AppendSpawnInfo(tapAndRing_1);
                    spawnWave.AppendSpawnInfo(tapAndRing_2);
                    spawnWave.AppendSpawnInfo(tapAndRing_3);
                    spawnWave.AppendSpawnInfo(tapAndRing_4);
                    break;
                }
            // Two identical Rings (true, SpawnSpeed_Medium) enclose three SingleClick entries.
            // These are Vector3.right with SpawnSpeed_Medium, then TOP_RIGHT_RIGHT and
            // BOT_RIGHT_RIGHT in the four-argument form. Reusing the same settings for both Rings
            // means they differ only by their place in the append order.
            case EWaveTypes_Medium.Combo_SingleClickRing_3:
                {
                    SpawnInfo tapAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo tapAndRing_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo tapAndRing_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(tapAndRing_0);
                    spawnWave.AppendSpawnInfo(tapAndRing_1);
                    spawnWave.AppendSpawnInfo(tapAndRing_2);
                    spawnWave.AppendSpawnInfo(tapAndRing_3);
                    spawnWave.AppendSpawnInfo(tapAndRing_4);
                    break;
                }
            // Seven entries with the Ring in the middle (index 3, true, SpawnSpeed_Fast). Before
            // it, SingleClicks at TOP_TOP_RIGHT (SpawnSpeed_Medium), TOP_RIGHT and TOP_RIGHT_RIGHT
            // (SpawnSpeed_Fast). After it, the same three steps on the bottom side: BOT_BOT_RIGHT
            // (SpawnSpeed_Medium), BOT_RIGHT and BOT_RIGHT_RIGHT (SpawnSpeed_Fast).
            case EWaveTypes_Medium.Combo_SingleClickRing_4:
                {
                    SpawnInfo tapAndRing_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_4 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(tapAndRing_0);
                    spawnWave.AppendSpawnInfo(tapAndRing_1);
                    spawnWave.AppendSpawnInfo(tapAndRing_2);
                    spawnWave.AppendSpawnInfo(tapAndRing_3);
                    spawnWave.AppendSpawnInfo(tapAndRing_4);
                    spawnWave.AppendSpawnInfo(tapAndRing_5);
                    spawnWave.AppendSpawnInfo(tapAndRing_6);
                    break;
                }
            // Same seven-entry shape as Combo_SingleClickRing_4 with the sides exchanged. The BOT_
            // trio comes before the Ring and the TOP_ trio after it, with the speeds in the same
            // positions.
            case EWaveTypes_Medium.Combo_SingleClickRing_5:
                {
                    SpawnInfo tapAndRing_0 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_4 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo tapAndRing_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo tapAndRing_6 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(tapAndRing_0);
                    spawnWave.AppendSpawnInfo(tapAndRing_1);
                    spawnWave.AppendSpawnInfo(tapAndRing_2);
                    spawnWave.AppendSpawnInfo(tapAndRing_3);
                    spawnWave.AppendSpawnInfo(tapAndRing_4);
                    spawnWave.AppendSpawnInfo(tapAndRing_5);
                    spawnWave.AppendSpawnInfo(tapAndRing_6);
                    break;
                }
            // Three MultiClick entries with trailing integer 2: Vector3.right with
            // SpawnSpeed_Fast, then Vector3.up and Vector3.down with 0f. Two Rings follow, both
            // with the boolean argument true, passing SpawnSpeed_Medium and SpawnSpeed_VeryFast3.
            case EWaveTypes_Medium.Combo_MultiClickRing_1:
                {
                    SpawnInfo multiclickAndRing_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo multiclickAndRing_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo multiclickAndRing_2 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo multiclickAndRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo multiclickAndRing_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_0);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_1);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_2);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_3);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_4);
                    break;
                }
            // MultiClick at Vector3.right with SpawnSpeed_Fast and 3, MultiClick at
            // TOP_RIGHT_RIGHT with SpawnSpeed_Fast and 2, and MultiClick at BOT_RIGHT_RIGHT with
            // 0f and 2. A single Ring (true, SpawnSpeed_Medium) closes the wave.
            case EWaveTypes_Medium.Combo_MultiClickRing_2:
                {
                    SpawnInfo multiclickAndRing_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo multiclickAndRing_1 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo multiclickAndRing_2 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo multiclickAndRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_0);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_1);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_2);
                    spawnWave.AppendSpawnInfo(multiclickAndRing_3);
                    break;
                }
            // Seven Swipes walk from TOP_RIGHT_RIGHT2 toward the top: TOP_RIGHT_RIGHT2,
            // TOP_RIGHT_RIGHT, TOP_RIGHT_RIGHT0_5, TOP_RIGHT, TOP_TOP_RIGHT0_5, TOP_TOP_RIGHT,
            // TOP_TOP_RIGHT2. The first passes SpawnSpeed_Medium and the rest
            // SpawnSpeed_VeryFast2. A SingleClick at Vector3.up ends the wave; it scales by
            // OneClick_Distance rather than Swipe_Distance.
            case EWaveTypes_Medium.Combo_SwipeOneClick_1:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    break;
                }
            // Same as Combo_SwipeOneClick_1 on the bottom side: Swipes from BOT_RIGHT_RIGHT2 to
            // BOT_BOT_RIGHT2, then a SingleClick at Vector3.down. Speeds match entry for entry.
            case EWaveTypes_Medium.Combo_SwipeOneClick_2:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    break;
                }
            // A SingleClick at Vector3.up (SpawnSpeed_Medium) opens. Six Swipes at
            // SpawnSpeed_VeryFast2 follow, from TOP_TOP_RIGHT2 to TOP_RIGHT_RIGHT. A second
            // SingleClick at TOP_RIGHT_RIGHT2 closes, scaled by OneClick_Distance. This case and
            // Combo_SwipeOneClick_4 are the only places a SingleClick takes a 2-suffixed direction
            // member.
            case EWaveTypes_Medium.Combo_SwipeOneClick_3:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT2 * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    break;
                }
            // Same as Combo_SwipeOneClick_3 on the bottom side: SingleClick at Vector3.down, six
            // Swipes from BOT_BOT_RIGHT2 to BOT_RIGHT_RIGHT, then a SingleClick at
            // BOT_RIGHT_RIGHT2.
            case EWaveTypes_Medium.Combo_SwipeOneClick_4:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT2 * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    break;
                }
            // Twelve entries, declared in one order and appended in another. In declaration order:
            // entry 0 is a SingleClick at Vector3.up (SpawnSpeed_Medium). Entries 1 to 5 are top
            // Swipes with SpawnSpeed_VeryFast (TOP_TOP_RIGHT2 through TOP_RIGHT_RIGHT0_5). Entries
            // 6 to 10 are bottom Swipes in the four-argument form (BOT_RIGHT_RIGHT0_5 through
            // BOT_BOT_RIGHT2). Entry 11 is a SingleClick at Vector3.down in the four-argument
            // form.
            case EWaveTypes_Medium.Combo_SwipeOneClick_5:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_11 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    // The appends interleave the two Swipe groups in the index order 0, 1, 6, 2,
                    // 7, 3, 8, 4, 9, 5, 10, 11. The resulting sequence is Vector3.up,
                    // TOP_TOP_RIGHT2, BOT_RIGHT_RIGHT0_5, TOP_TOP_RIGHT, BOT_RIGHT,
                    // TOP_TOP_RIGHT0_5, BOT_BOT_RIGHT0_5, TOP_RIGHT, BOT_BOT_RIGHT,
                    // TOP_RIGHT_RIGHT0_5, BOT_BOT_RIGHT2, Vector3.down. A variable's suffix is not
                    // its place in the wave, so editing the declarations alone can move an entry
                    // somewhere unexpected.
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_8);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_9);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_10);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_11);
                    break;
                }
            // Mirrors the declarations of Combo_SwipeOneClick_5. A SingleClick at Vector3.down
            // (SpawnSpeed_Medium) comes first. Five bottom Swipes follow (BOT_BOT_RIGHT2 through
            // BOT_RIGHT_RIGHT0_5), then five top Swipes in the four-argument form
            // (TOP_RIGHT_RIGHT0_5 through TOP_TOP_RIGHT2), and last a SingleClick at Vector3.up.
            // The first Swipe group here passes SpawnSpeed_VeryFast2, whereas _5 passes
            // SpawnSpeed_VeryFast.
            case EWaveTypes_Medium.Combo_SwipeOneClick_6:
                {
                    SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo oneClickAndSwipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo oneClickAndSwipe_11 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    // Same interleaving as Combo_SwipeOneClick_5 (0, 1, 6, 2, 7, 3, 8, 4, 9, 5,
                    // 10, 11). The resulting sequence is Vector3.down, BOT_BOT_RIGHT2,
                    // TOP_RIGHT_RIGHT0_5, BOT_BOT_RIGHT, TOP_RIGHT, BOT_BOT_RIGHT0_5,
                    // TOP_TOP_RIGHT0_5, BOT_RIGHT, TOP_TOP_RIGHT, BOT_RIGHT_RIGHT0_5,
                    // TOP_TOP_RIGHT2, Vector3.up.
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_6);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_7);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_8);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_9);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_10);
                    spawnWave.AppendSpawnInfo(oneClickAndSwipe_11);
                    break;
                }
            // Reached for any EWaveTypes_Medium value without a case above, including integers
            // cast to the enum that match no named value. A new enum member needs a matching case
            // here, or every request for it logs this message and gets null.
            default:
                CustomLogger.Log("Unimplemented Wave Type !");
                // Returns null rather than the empty spawnWave built at the top, so the caller can
                // tell "no such wave" apart from a wave with no entries.
                return null;
        }
        // Reached only through the break of a listed case, and every listed case appends at least
        // one SpawnInfo before breaking. The wave returned here has therefore always had entries
        // appended to it.
        return spawnWave;
    }
}
