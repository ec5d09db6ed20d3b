/*
 * Builds the spawn waves for two game modes as static factories: each method allocates a new
 * SpawnWave, fills it with SpawnInfo entries chosen by a switch on an enum value, and returns it.
 * The Duet builder places spikes in groups of three that start at a screen edge or off to one side
 * and travel across. The Hoops builders queue Ring entries centred at the origin. The methods keep
 * no state between calls and share only class-level constants for positions, durations and speeds,
 * so changing one of those changes every wave that uses it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EnemySpawnerWaves : MonoBehaviour {

    /// <summary>
    /// Maps a Duet wave type to a newly built wave. The vertical cases place three spikes at x = c
    /// - 1, c and c + 1, with c = ±3.5, all at y = ±Duet_Spike_Y_Max. Each group moves toward the
    /// opposite edge: spikes starting at -Duet_Spike_Y_Max get Vector3.up, and those at
    /// +Duet_Spike_Y_Max get Vector3.down. Only the first spike of each group passes a nonzero
    /// third argument, and its two neighbours pass 0. An enum value with no case here leaves the
    /// switch untouched and returns a wave with nothing appended.
    /// </summary>
    public static SpawnWave GetDuetWaveType(EwaveTypes_Duet type){

        // Created before the switch so that an unmatched type still returns a non-null, empty wave
        // rather than failing.
        SpawnWave result = new SpawnWave();

        switch (type)
        {
            // Single left-hand group that starts at the bottom edge and moves up. The centre spike
            // at x = -3.5 carries Duet_SpawnSpeed_Spike_Delay_Normal and is flanked at -4.5 and
            // -2.5.
            case EwaveTypes_Duet.EasyLeftUp:
                SpawnInfo s1 = new SpawnInfo(new Vector3(-3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s2 = new SpawnInfo(new Vector3(-4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s3 = new SpawnInfo(new Vector3(-2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                // The leader is appended before its flanks, so it is the wave's first entry and
                // the only one with a nonzero third argument.
                result.AppendSpawnInfo(s1);
                result.AppendSpawnInfo(s2);
                result.AppendSpawnInfo(s3);
                break;
            // Mirror of EasyLeftUp in y: the same three x positions, but starting at
            // +Duet_Spike_Y_Max and moving down.
            case EwaveTypes_Duet.EasyLeftDown:
                SpawnInfo s4 = new SpawnInfo(new Vector3(-3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s5 = new SpawnInfo(new Vector3(-4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s6 = new SpawnInfo(new Vector3(-2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                result.AppendSpawnInfo(s4);
                result.AppendSpawnInfo(s5);
                result.AppendSpawnInfo(s6);
                break;
            // Same layout as EasyLeftUp, moved to the right column at x = 2.5, 3.5 and 4.5.
            case EwaveTypes_Duet.EasyRightUp:
                SpawnInfo s7 = new SpawnInfo(new Vector3(3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s8 = new SpawnInfo(new Vector3(4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s9 = new SpawnInfo(new Vector3(2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                result.AppendSpawnInfo(s7);
                result.AppendSpawnInfo(s8);
                result.AppendSpawnInfo(s9);
                break;
            // Right column again, starting at the top edge and moving down.
            case EwaveTypes_Duet.EasyRightDown:
                SpawnInfo s10 = new SpawnInfo(new Vector3(3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s11 = new SpawnInfo(new Vector3(4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s12 = new SpawnInfo(new Vector3(2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                result.AppendSpawnInfo(s10);
                result.AppendSpawnInfo(s11);
                result.AppendSpawnInfo(s12);
                break;
            // Two groups in opposite columns moving in opposite directions. The right group starts
            // at the top with the Normal value on its leader. The left group starts at the bottom,
            // and its leader uses Duet_SpawnSpeed_Spike_Delay_Fast instead.
            case EwaveTypes_Duet.RightDownLeftUp:
                SpawnInfo s13 = new SpawnInfo(new Vector3(3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s14 = new SpawnInfo(new Vector3(4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s15 = new SpawnInfo(new Vector3(2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                SpawnInfo s16 = new SpawnInfo(new Vector3(-3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Fast);
                SpawnInfo s17 = new SpawnInfo(new Vector3(-4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s18 = new SpawnInfo(new Vector3(-2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                // The right group's three appends come first, so the Normal-valued leader is the
                // first entry and the Fast-valued leader is the fourth.
                result.AppendSpawnInfo(s13);
                result.AppendSpawnInfo(s14);
                result.AppendSpawnInfo(s15);
                result.AppendSpawnInfo(s16);
                result.AppendSpawnInfo(s17);
                result.AppendSpawnInfo(s18);
                break;
            // Same two-group structure with edges swapped: the right group rises from the bottom
            // with Normal, and the left group descends from the top with Fast.
            case EwaveTypes_Duet.RightUpLeftDown:
                SpawnInfo s19 = new SpawnInfo(new Vector3(3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s20 = new SpawnInfo(new Vector3(4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s21 = new SpawnInfo(new Vector3(2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                SpawnInfo s22 = new SpawnInfo(new Vector3(-3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Fast);
                SpawnInfo s23 = new SpawnInfo(new Vector3(-4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s24 = new SpawnInfo(new Vector3(-2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                result.AppendSpawnInfo(s19);
                result.AppendSpawnInfo(s20);
                result.AppendSpawnInfo(s21);
                result.AppendSpawnInfo(s22);
                result.AppendSpawnInfo(s23);
                result.AppendSpawnInfo(s24);
                break;
            // Left group descends from the top with Normal, then the right group rises from the
            // bottom with Fast.
            case EwaveTypes_Duet.LeftDownRightUp:
                SpawnInfo s25 = new SpawnInfo(new Vector3(-3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s26 = new SpawnInfo(new Vector3(-4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s27 = new SpawnInfo(new Vector3(-2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                SpawnInfo s28 = new SpawnInfo(new Vector3(3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Fast);
                SpawnInfo s29 = new SpawnInfo(new Vector3(4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s30 = new SpawnInfo(new Vector3(2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                result.AppendSpawnInfo(s25);
                result.AppendSpawnInfo(s26);
                result.AppendSpawnInfo(s27);
                result.AppendSpawnInfo(s28);
                result.AppendSpawnInfo(s29);
                result.AppendSpawnInfo(s30);
                break;
            // Left group rises from the bottom with Normal, then the right group descends from the
            // top with Fast.
            case EwaveTypes_Duet.LeftUpRightDown:
                SpawnInfo s31 = new SpawnInfo(new Vector3(-3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s32 = new SpawnInfo(new Vector3(-4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s33 = new SpawnInfo(new Vector3(-2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                SpawnInfo s34 = new SpawnInfo(new Vector3(3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Fast);
                SpawnInfo s35 = new SpawnInfo(new Vector3(4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s36 = new SpawnInfo(new Vector3(2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                result.AppendSpawnInfo(s31);
                result.AppendSpawnInfo(s32);
                result.AppendSpawnInfo(s33);
                result.AppendSpawnInfo(s34);
                result.AppendSpawnInfo(s35);
                result.AppendSpawnInfo(s36);
                break;
            // Left group rises from the bottom and the right group descends from the top. Unlike
            // the paired cases above, the right group's leader passes 0, so only the very first
            // entry of the six carries a nonzero third argument.
            case EwaveTypes_Duet.BothSidesClockwise:
                SpawnInfo s37 = new SpawnInfo(new Vector3(-3.5f, -Duet_Spike_Y_Max), Vector3.up, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s38 = new SpawnInfo(new Vector3(-4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s39 = new SpawnInfo(new Vector3(-2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                SpawnInfo s40 = new SpawnInfo(new Vector3(3.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s41 = new SpawnInfo(new Vector3(4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s42 = new SpawnInfo(new Vector3(2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                result.AppendSpawnInfo(s37);
                result.AppendSpawnInfo(s38);
                result.AppendSpawnInfo(s39);
                result.AppendSpawnInfo(s40);
                result.AppendSpawnInfo(s41);
                result.AppendSpawnInfo(s42);
                break;
            // Vertical mirror of BothSidesClockwise: the left group descends and the right group
            // rises, again with only the first entry nonzero.
            case EwaveTypes_Duet.BothSidesAntiClockwise:
                SpawnInfo s43 = new SpawnInfo(new Vector3(-3.5f, Duet_Spike_Y_Max), Vector3.down, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s44 = new SpawnInfo(new Vector3(-4.5f, Duet_Spike_Y_Max), Vector3.down, 0);
                SpawnInfo s45 = new SpawnInfo(new Vector3(-2.5f, Duet_Spike_Y_Max), Vector3.down, 0);

                SpawnInfo s46 = new SpawnInfo(new Vector3(3.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s47 = new SpawnInfo(new Vector3(4.5f, -Duet_Spike_Y_Max), Vector3.up, 0);
                SpawnInfo s48 = new SpawnInfo(new Vector3(2.5f, -Duet_Spike_Y_Max), Vector3.up, 0);

                result.AppendSpawnInfo(s43);
                result.AppendSpawnInfo(s44);
                result.AppendSpawnInfo(s45);
                result.AppendSpawnInfo(s46);
                result.AppendSpawnInfo(s47);
                result.AppendSpawnInfo(s48);
                break;
            // Two Ring entries at the origin, built with the constructor that takes an EEnemyType.
            // Both pass false for the boolean and Ring_Duration_Hard. The first passes 0.5f as its
            // last argument and the second passes 0.
            case EwaveTypes_Duet.TwoRings:
                SpawnInfo s49 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0.5f);
                SpawnInfo s50 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                result.AppendSpawnInfo(s49);
                result.AppendSpawnInfo(s50);
                break;
            // Builds exactly the same two entries as TwoRings.
            case EwaveTypes_Duet.TwoRings2:
                SpawnInfo s51 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0.5f);
                SpawnInfo s52 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                result.AppendSpawnInfo(s51);
                result.AppendSpawnInfo(s52);
                break;
            // Diagonal groups travel along dir and are lined up across it. offset = -dir * 10
            // moves the start ten dir-lengths back, so the line of travel passes through the
            // leader's point (-3.5, 0). Here offset is (-5, -5), which puts the leader at (-8.5,
            // -5).
            case EwaveTypes_Duet.DiagonalLeftUp:
                Vector2 dir1 = new Vector2(0.5f, 0.5f);
                // The Vector2 product becomes a Vector3 with z = 0 through Unity's implicit
                // conversion.
                Vector3 offset1 = - dir1 * 10;

                SpawnInfo s53 = new SpawnInfo(new Vector3(-3.5f, 0) + offset1, dir1, Duet_SpawnSpeed_Spike_Delay_Normal);
                // The flank offset (-0.707, +0.707) has a zero dot product with dir (0.5, 0.5).
                // The three spikes therefore form a row perpendicular to travel, spaced about 1.0
                // apart like the vertical groups.
                SpawnInfo s54 = new SpawnInfo(new Vector3(-3.5f - 0.707f, 0 +0.707f) + offset1, dir1, 0);
                SpawnInfo s55 = new SpawnInfo(new Vector3(-3.5f + 0.707f, 0 - 0.707f) + offset1, dir1, 0);

                result.AppendSpawnInfo(s53);
                result.AppendSpawnInfo(s54);
                result.AppendSpawnInfo(s55);
                break;
            // Same construction with dir (-0.5, 0.5): offset is (5, -5), so the leader starts at
            // (8.5, -5). The flanks at ±(0.707, 0.707) are again perpendicular to dir.
            case EwaveTypes_Duet.DiagonalRightUp:
                Vector2 dir2 = new Vector2(-0.5f, 0.5f);
                Vector3 offset2 = -dir2 * 10;

                SpawnInfo s56 = new SpawnInfo(new Vector3(3.5f, 0) + offset2, dir2, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s57 = new SpawnInfo(new Vector3(3.5f + 0.707f, 0 + 0.707f) + offset2, dir2, 0);
                SpawnInfo s58 = new SpawnInfo(new Vector3(3.5f - 0.707f, 0 - 0.707f) + offset2, dir2, 0);

                result.AppendSpawnInfo(s56);
                result.AppendSpawnInfo(s57);
                result.AppendSpawnInfo(s58);
                break;
            // dir (0.5, -0.5) gives offset (-5, 5), so the leader starts at (-8.5, 5). The flanks
            // at ±(0.707, 0.707) give a zero dot product with dir.
            case EwaveTypes_Duet.DiagonalLeftDown:
                Vector2 dir3 = new Vector2(0.5f, -0.5f);
                Vector3 offset3 = -dir3 * 10;

                SpawnInfo s59 = new SpawnInfo(new Vector3(-3.5f, 0) + offset3, dir3, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s60 = new SpawnInfo(new Vector3(-3.5f + 0.707f, 0 + 0.707f) + offset3, dir3, 0);
                SpawnInfo s61 = new SpawnInfo(new Vector3(-3.5f - 0.707f, 0 - 0.707f) + offset3, dir3, 0);

                result.AppendSpawnInfo(s59);
                result.AppendSpawnInfo(s60);
                result.AppendSpawnInfo(s61);
                break;
            // dir (-0.5, -0.5) gives offset (5, 5), so the leader starts at (8.5, 5). The flanks
            // at ±(-0.707, 0.707) are perpendicular to dir.
            case EwaveTypes_Duet.DiagonalRightDown:
                Vector2 dir4 = new Vector2(-0.5f, -0.5f);
                Vector3 offset4 = -dir4 * 10;

                SpawnInfo s62 = new SpawnInfo(new Vector3(3.5f, 0) +offset4 , dir4, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s63 = new SpawnInfo(new Vector3(3.5f - 0.707f, 0 + 0.707f) + offset4, dir4, 0);
                SpawnInfo s64 = new SpawnInfo(new Vector3(3.5f + 0.707f, 0 - 0.707f) + offset4, dir4, 0);

                result.AppendSpawnInfo(s62);
                result.AppendSpawnInfo(s63);
                result.AppendSpawnInfo(s64);
                break;

            // The second set reuses the four directions but runs the line through the point on the
            // other side. With dir (0.5, 0.5) through (3.5, 0), the leader starts at (3.5 - 5, 0 -
            // 5) = (-1.5, -5).
            case EwaveTypes_Duet.DiagonalLeftUp2:
                Vector2 dir5 = new Vector2(0.5f, 0.5f);
                Vector3 offset5 = -dir5 * 10;

                SpawnInfo s65 = new SpawnInfo(new Vector3(3.5f, 0) + offset5, dir5, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s66 = new SpawnInfo(new Vector3(3.5f - 0.707f, 0 + 0.707f) + offset5, dir5, 0);
                SpawnInfo s67 = new SpawnInfo(new Vector3(3.5f + 0.707f, 0 - 0.707f) + offset5, dir5, 0);

                result.AppendSpawnInfo(s65);
                result.AppendSpawnInfo(s66);
                result.AppendSpawnInfo(s67);
                break;
            // dir (-0.5, 0.5) through (-3.5, 0): offset is (5, -5), so the leader starts at (1.5,
            // -5).
            case EwaveTypes_Duet.DiagonalRightUp2:
                Vector2 dir6 = new Vector2(-0.5f, 0.5f);
                Vector3 offset6 = -dir6 * 10;

                SpawnInfo s68 = new SpawnInfo(new Vector3(-3.5f, 0) + offset6, dir6, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s69 = new SpawnInfo(new Vector3(-3.5f + 0.707f, 0 + 0.707f) + offset6, dir6, 0);
                SpawnInfo s70 = new SpawnInfo(new Vector3(-3.5f - 0.707f, 0 - 0.707f) + offset6, dir6, 0);

                result.AppendSpawnInfo(s68);
                result.AppendSpawnInfo(s69);
                result.AppendSpawnInfo(s70);
                break;
            // dir (0.5, -0.5) through (3.5, 0): offset is (-5, 5), so the leader starts at (-1.5,
            // 5).
            case EwaveTypes_Duet.DiagonalLeftDown2:
                Vector2 dir7 = new Vector2(0.5f, -0.5f);
                Vector3 offset7 = -dir7 * 10;

                SpawnInfo s71 = new SpawnInfo(new Vector3(3.5f, 0) + offset7, dir7, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s72 = new SpawnInfo(new Vector3(3.5f + 0.707f, 0 + 0.707f) + offset7, dir7, 0);
                SpawnInfo s73 = new SpawnInfo(new Vector3(3.5f - 0.707f, 0 - 0.707f) + offset7, dir7, 0);

                result.AppendSpawnInfo(s71);
                result.AppendSpawnInfo(s72);
                result.AppendSpawnInfo(s73);
                break;
            // dir (-0.5, -0.5) through (-3.5, 0): offset is (5, 5), so the leader starts at (1.5,
            // 5).
            case EwaveTypes_Duet.DiagonalRightDown2:
                Vector2 dir8 = new Vector2(-0.5f, -0.5f);
                Vector3 offset8 = -dir8 * 10;

                SpawnInfo s74 = new SpawnInfo(new Vector3(-3.5f, 0) + offset8, dir8, Duet_SpawnSpeed_Spike_Delay_Normal);
                SpawnInfo s75 = new SpawnInfo(new Vector3(-3.5f - 0.707f, 0 + 0.707f) + offset8, dir8, 0);
                SpawnInfo s76 = new SpawnInfo(new Vector3(-3.5f + 0.707f, 0 - 0.707f) + offset8, dir8, 0);

                result.AppendSpawnInfo(s74);
                result.AppendSpawnInfo(s75);
                result.AppendSpawnInfo(s76);
                break;
        }
         

        return result;
    }

    /// <summary>
    /// Returns a one-entry wave that depends on no enum. The entry is a single Ring at the origin
    /// with false for the boolean, Ring_Duration_Hard, and SpawnSpeed_Fast as its last argument.
    /// </summary>
    public static SpawnWave GetTutorialHoopsSpawnWave()
    {
        SpawnWave result = new SpawnWave();
        SpawnInfo s1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Fast);


        result.AppendSpawnInfo(s1);
        return result;
    }

    /// <summary>
    /// Maps a Hoops wave type to a new wave of Ring entries, all at the origin with
    /// Ring_Duration_Hard. Cases differ only in how many rings they add, the boolean third
    /// argument, and which SpawnSpeed_* constant is the last argument. As with the Duet builder, an
    /// unlisted value returns a wave with no entries.
    /// </summary>
    public static SpawnWave GetHoopsWaveType(EwaveTypes_Hoops type){

        SpawnWave result = new SpawnWave();


        switch (type)
        {
            // Three identical rings, each with the boolean false and SpawnSpeed_VeryFast.
            case EwaveTypes_Hoops.OnlyRing1:
                SpawnInfo s1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo s2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo s3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast);

                result.AppendSpawnInfo(s1);
                result.AppendSpawnInfo(s2);
                result.AppendSpawnInfo(s3);
                break;
            // Three rings with the boolean true, stepping through SpawnSpeed_VeryFast, _VeryFast2
            // and _VeryFast3. A final ring follows with false and SpawnSpeed_Medium.
            case EwaveTypes_Hoops.OnlyRing2:
                SpawnInfo s4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo s5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo s6 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo s7 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Medium);

                result.AppendSpawnInfo(s4);
                result.AppendSpawnInfo(s5);
                result.AppendSpawnInfo(s6);
                result.AppendSpawnInfo(s7);
                break;
            // Alternates SpawnSpeed_Medium and SpawnSpeed_VeryFast2. The boolean is false on the
            // first pair and true on the second.
            case EwaveTypes_Hoops.OnlyRing3:
                SpawnInfo s8 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo s9 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo s10 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo s11 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast2);

                result.AppendSpawnInfo(s8);
                result.AppendSpawnInfo(s9);
                result.AppendSpawnInfo(s10);
                result.AppendSpawnInfo(s11);
                break;
            // One ring with true at SpawnSpeed_Medium, then four with false using
            // SpawnSpeed_VeryFast through SpawnSpeed_VeryFast4 in order. At five entries, this is
            // the longest Hoops wave built here.
            case EwaveTypes_Hoops.OnlyRing4:
                SpawnInfo s12 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo s13 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo s14 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo s15 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo s16 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_VeryFast4);

                result.AppendSpawnInfo(s12);
                result.AppendSpawnInfo(s13);
                result.AppendSpawnInfo(s14);
                result.AppendSpawnInfo(s15);
                result.AppendSpawnInfo(s16);
                break;
        }
        
        return result;

    }
   
}
