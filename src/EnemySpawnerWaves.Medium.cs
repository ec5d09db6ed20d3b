using System;
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
    /// <summary>
    /// Builds the medium-difficulty wave for one wave type by appending SpawnInfo entries in spawn
    /// order. The method is static, so every value it reads must be a static or const member
    /// reachable from this class without an instance: the _Distance, _Duration and SpawnSpeed_
    /// values and the direction constants. A new SpawnWave is created on each call. The method
    /// returns null for a type that has no case.
    /// </summary>
    public static SpawnWave GetMediumWaveType(EWaveTypes_Medium type)
    {
        // Each case fills this wave and breaks to the shared return at the end. Only the default
        // path leaves it unused.
        SpawnWave spawnWave = new SpawnWave();
        // C# does not allow control to fall through from one non-empty case into the next. Every
        // case below must therefore end in break (or return), or the file does not compile.
        switch (type)
        {
            case EWaveTypes_Medium.OnlyOneClick_OneSide_1:
                {
                    // Every entry takes its arguments in this order: enemy type, offset (a
                    // direction scaled by that type's distance constant), side flag, lifetime, and
                    // then optionally the delay before it appears and the taps count. This first
                    // entry leaves the delay to SpawnInfo's default, and the four after it use
                    // SpawnSpeed_Fast. The five entries walk from Vector3.up to Vector3.right
                    // through the named direction constants, all with the side flag false.
                    SpawnInfo spawnInfo = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo2 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo4 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo);
                    spawnWave.AppendSpawnInfo(spawnInfo2);
                    spawnWave.AppendSpawnInfo(spawnInfo3);
                    spawnWave.AppendSpawnInfo(spawnInfo4);
                    spawnWave.AppendSpawnInfo(spawnInfo5);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_OneSide_2:
                {
                    // This mirrors OnlyOneClick_OneSide_1 using Vector3.down and the BOT_
                    // constants. It still ends on Vector3.right, so both waves finish at the same
                    // offset. The delay pattern is the same: the default first, then
                    // SpawnSpeed_Fast.
                    SpawnInfo spawnInfo6 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo7 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo8 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo9 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo10 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo6);
                    spawnWave.AppendSpawnInfo(spawnInfo7);
                    spawnWave.AppendSpawnInfo(spawnInfo8);
                    spawnWave.AppendSpawnInfo(spawnInfo9);
                    spawnWave.AppendSpawnInfo(spawnInfo10);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_OneSide_3:
                {
                    // Starts at Vector3.right and then alternates a TOP_ entry with its BOT_
                    // counterpart, moving through the list: TOP_RIGHT_RIGHT and BOT_RIGHT_RIGHT,
                    // then TOP_RIGHT and BOT_RIGHT. The TOP_ entries use SpawnSpeed_Medium and the
                    // BOT_ entries the default delay, so the delay alternates along with the
                    // offset.
                    SpawnInfo spawnInfo11 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo12 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo13 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo14 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo15 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(spawnInfo11);
                    spawnWave.AppendSpawnInfo(spawnInfo12);
                    spawnWave.AppendSpawnInfo(spawnInfo13);
                    spawnWave.AppendSpawnInfo(spawnInfo14);
                    spawnWave.AppendSpawnInfo(spawnInfo15);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_OneSide_4:
                {
                    // Six entries alternate between Vector3.up and Vector3.down, all with
                    // SpawnSpeed_Fast. Each offset appears three times, and every occurrence is a
                    // separate entry in the wave.
                    SpawnInfo spawnInfo16 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo17 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo18 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo19 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo20 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo21 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo16);
                    spawnWave.AppendSpawnInfo(spawnInfo17);
                    spawnWave.AppendSpawnInfo(spawnInfo18);
                    spawnWave.AppendSpawnInfo(spawnInfo19);
                    spawnWave.AppendSpawnInfo(spawnInfo20);
                    spawnWave.AppendSpawnInfo(spawnInfo21);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_OneSide_5:
                {
                    // Sweeps from Vector3.up to Vector3.right and back over nine entries.
                    // Vector3.right appears only once at the turn, and the return starts at
                    // TOP_RIGHT_RIGHT. The first entry and the first entry after the turn use
                    // SpawnSpeed_Medium, and all the others use SpawnSpeed_VeryFast.
                    SpawnInfo spawnInfo22 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo23 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo24 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo25 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo26 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    // The sweep reverses here, and this entry takes SpawnSpeed_Medium instead of
                    // SpawnSpeed_VeryFast.
                    SpawnInfo spawnInfo27 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo28 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo29 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo30 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(spawnInfo22);
                    spawnWave.AppendSpawnInfo(spawnInfo23);
                    spawnWave.AppendSpawnInfo(spawnInfo24);
                    spawnWave.AppendSpawnInfo(spawnInfo25);
                    spawnWave.AppendSpawnInfo(spawnInfo26);
                    spawnWave.AppendSpawnInfo(spawnInfo27);
                    spawnWave.AppendSpawnInfo(spawnInfo28);
                    spawnWave.AppendSpawnInfo(spawnInfo29);
                    spawnWave.AppendSpawnInfo(spawnInfo30);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_OneSide_6:
                {
                    // This is the BOT_ mirror of OnlyOneClick_OneSide_5 with the same delays:
                    // SpawnSpeed_Medium at the start and at the turn (BOT_RIGHT_RIGHT), and
                    // SpawnSpeed_VeryFast elsewhere.
                    SpawnInfo spawnInfo31 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo32 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo33 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo34 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo35 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo36 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo37 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo38 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo39 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(spawnInfo31);
                    spawnWave.AppendSpawnInfo(spawnInfo32);
                    spawnWave.AppendSpawnInfo(spawnInfo33);
                    spawnWave.AppendSpawnInfo(spawnInfo34);
                    spawnWave.AppendSpawnInfo(spawnInfo35);
                    spawnWave.AppendSpawnInfo(spawnInfo36);
                    spawnWave.AppendSpawnInfo(spawnInfo37);
                    spawnWave.AppendSpawnInfo(spawnInfo38);
                    spawnWave.AppendSpawnInfo(spawnInfo39);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_BothSides_1:
                {
                    // Each offset is spawned twice, first with the side flag false and then true.
                    // The false entries carry a delay (SpawnSpeed_Medium for the first,
                    // SpawnSpeed_VeryFast after that), and the true entries use the default.
                    // Within each pair only the flag and the delay differ.
                    SpawnInfo spawnInfo40 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo41 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo spawnInfo42 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo43 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo spawnInfo44 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo45 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(spawnInfo40);
                    spawnWave.AppendSpawnInfo(spawnInfo41);
                    spawnWave.AppendSpawnInfo(spawnInfo42);
                    spawnWave.AppendSpawnInfo(spawnInfo43);
                    spawnWave.AppendSpawnInfo(spawnInfo44);
                    spawnWave.AppendSpawnInfo(spawnInfo45);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_BothSides_2:
                {
                    // This uses the same pairing as OnlyOneClick_BothSides_1, over BOT_RIGHT,
                    // BOT_RIGHT_RIGHT and Vector3.right.
                    SpawnInfo spawnInfo46 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo47 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo spawnInfo48 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo49 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, true, OneClick_Duration);
                    SpawnInfo spawnInfo50 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo51 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, true, OneClick_Duration);
                    spawnWave.AppendSpawnInfo(spawnInfo46);
                    spawnWave.AppendSpawnInfo(spawnInfo47);
                    spawnWave.AppendSpawnInfo(spawnInfo48);
                    spawnWave.AppendSpawnInfo(spawnInfo49);
                    spawnWave.AppendSpawnInfo(spawnInfo50);
                    spawnWave.AppendSpawnInfo(spawnInfo51);
                    break;
                }
            case EWaveTypes_Medium.OnlyOneClick_BothSides_3:
                {
                    // These entries are not paired. Three entries with the flag false run
                    // TOP_RIGHT, TOP_TOP_RIGHT, then up, and three with the flag true run back up,
                    // TOP_TOP_RIGHT, then TOP_RIGHT. Every entry after the first uses
                    // SpawnSpeed_VeryFast.
                    SpawnInfo spawnInfo52 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo53 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo54 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo55 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    // The side flag switches to true at the offset where the false run ended, so
                    // Vector3.up is spawned twice in a row.
                    SpawnInfo spawnInfo56 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo57 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, true, OneClick_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(spawnInfo52);
                    spawnWave.AppendSpawnInfo(spawnInfo53);
                    spawnWave.AppendSpawnInfo(spawnInfo54);
                    spawnWave.AppendSpawnInfo(spawnInfo55);
                    spawnWave.AppendSpawnInfo(spawnInfo56);
                    spawnWave.AppendSpawnInfo(spawnInfo57);
                    break;
                }
            case EWaveTypes_Medium.OnlyRings_BothSides_1:
                {
                    // Rings take Vector3.zero as their offset, so no distance constant is involved
                    // and only the side flag and the delay vary. The flags alternate false, true,
                    // false, true, and only the third entry sets a delay, SpawnSpeed_Slow.
                    SpawnInfo spawnInfo58 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
                    SpawnInfo spawnInfo59 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration);
                    SpawnInfo spawnInfo60 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo61 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration);
                    spawnWave.AppendSpawnInfo(spawnInfo58);
                    spawnWave.AppendSpawnInfo(spawnInfo59);
                    spawnWave.AppendSpawnInfo(spawnInfo60);
                    spawnWave.AppendSpawnInfo(spawnInfo61);
                    break;
                }
            case EWaveTypes_Medium.OnlyRings_BothSides_2:
                {
                    // The flags alternate the same way as in OnlyRings_BothSides_1. Every ring
                    // after the first uses SpawnSpeed_Slow.
                    SpawnInfo spawnInfo62 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
                    SpawnInfo spawnInfo63 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo64 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo65 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    spawnWave.AppendSpawnInfo(spawnInfo62);
                    spawnWave.AppendSpawnInfo(spawnInfo63);
                    spawnWave.AppendSpawnInfo(spawnInfo64);
                    spawnWave.AppendSpawnInfo(spawnInfo65);
                    break;
                }
            case EWaveTypes_Medium.OnlyRings_BothSides_3:
                {
                    // Three rings with the flag false use SpawnSpeed_VeryFast3, and one ring with
                    // the flag true closes with SpawnSpeed_Slow.
                    SpawnInfo spawnInfo66 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo67 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo68 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo69 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    spawnWave.AppendSpawnInfo(spawnInfo66);
                    spawnWave.AppendSpawnInfo(spawnInfo67);
                    spawnWave.AppendSpawnInfo(spawnInfo68);
                    spawnWave.AppendSpawnInfo(spawnInfo69);
                    break;
                }
            case EWaveTypes_Medium.OnlyMultiClick_1:
                {
                    // Multi-click entries use Multiclick_Distance and Multiclick_Duration, never
                    // the OneClick_ values. The sixth argument, 2, is the number of taps needed.
                    SpawnInfo spawnInfo70 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    // The delay is written out as 0f because the taps count after it is passed by
                    // position and cannot be given without filling the fifth argument. This entry
                    // is given a zero delay rather than SpawnInfo's default, which it would get if
                    // both trailing arguments were left out.
                    SpawnInfo spawnInfo71 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo spawnInfo72 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(spawnInfo70);
                    spawnWave.AppendSpawnInfo(spawnInfo71);
                    spawnWave.AppendSpawnInfo(spawnInfo72);
                    break;
                }
            case EWaveTypes_Medium.OnlyMultiClick_2:
                {
                    SpawnInfo spawnInfo73 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    // This entry sets the side flag true and has a 0f delay, the same positional
                    // requirement as above. It is the only one of the pair on the other side.
                    SpawnInfo spawnInfo74 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance, true, Multiclick_Duration, 0f, 2);
                    spawnWave.AppendSpawnInfo(spawnInfo73);
                    spawnWave.AppendSpawnInfo(spawnInfo74);
                    break;
                }
            case EWaveTypes_Medium.OnlyMultiClick_3:
                {
                    SpawnInfo spawnInfo75 = new SpawnInfo(EEnemyType.MultiClick, BOT_BOT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    // As in OnlyMultiClick_2, the second target sets the side flag true and a 0f
                    // delay so that its two-tap count can follow.
                    SpawnInfo spawnInfo76 = new SpawnInfo(EEnemyType.MultiClick, TOP_TOP_RIGHT * Multiclick_Distance, true, Multiclick_Duration, 0f, 2);
                    spawnWave.AppendSpawnInfo(spawnInfo75);
                    spawnWave.AppendSpawnInfo(spawnInfo76);
                    break;
                }
            case EWaveTypes_Medium.OnlyPushBackMultiClick_1:
                {
                    // Push-back targets use the PushbackMulticlick_ distance and duration. Both
                    // entries here need 4 taps and use SpawnSpeed_Slow.
                    SpawnInfo spawnInfo77 = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo spawnInfo78 = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo77);
                    spawnWave.AppendSpawnInfo(spawnInfo78);
                    break;
                }
            case EWaveTypes_Medium.OnlyPushBackMultiClick_2:
                {
                    // This wave has a single entry: one push-back target at Vector3.right needing
                    // 5 taps, the highest tap count in this method.
                    SpawnInfo spawnInfo79 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false, PushbackMulticlick_Duration, SpawnSpeed_Medium, 5);
                    spawnWave.AppendSpawnInfo(spawnInfo79);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_1:
                {
                    // Nine swipes walk from Vector3.up to Vector3.right through every step of the
                    // direction list, including the 2 and 0_5 variants. Only the first uses
                    // SpawnSpeed_Fast, and the rest use SpawnSpeed_VeryFast2.
                    SpawnInfo spawnInfo80 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo81 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo82 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo83 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo84 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo85 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo86 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo87 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo88 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo80);
                    spawnWave.AppendSpawnInfo(spawnInfo81);
                    spawnWave.AppendSpawnInfo(spawnInfo82);
                    spawnWave.AppendSpawnInfo(spawnInfo83);
                    spawnWave.AppendSpawnInfo(spawnInfo84);
                    spawnWave.AppendSpawnInfo(spawnInfo85);
                    spawnWave.AppendSpawnInfo(spawnInfo86);
                    spawnWave.AppendSpawnInfo(spawnInfo87);
                    spawnWave.AppendSpawnInfo(spawnInfo88);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_2:
                {
                    // This mirrors OnlySwipe_1 with Vector3.down and the BOT_ constants. It ends
                    // at the same Vector3.right offset with the same delays.
                    SpawnInfo spawnInfo89 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo90 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo91 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo92 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo93 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo94 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo95 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo96 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo97 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo89);
                    spawnWave.AppendSpawnInfo(spawnInfo90);
                    spawnWave.AppendSpawnInfo(spawnInfo91);
                    spawnWave.AppendSpawnInfo(spawnInfo92);
                    spawnWave.AppendSpawnInfo(spawnInfo93);
                    spawnWave.AppendSpawnInfo(spawnInfo94);
                    spawnWave.AppendSpawnInfo(spawnInfo95);
                    spawnWave.AppendSpawnInfo(spawnInfo96);
                    spawnWave.AppendSpawnInfo(spawnInfo97);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_3:
                {
                    // Starts at Vector3.right and then takes the BOT_ and TOP_ entries in pairs:
                    // RIGHT_RIGHT2, RIGHT_RIGHT, RIGHT_RIGHT0_5, then RIGHT. In each pair the BOT_
                    // entry uses SpawnSpeed_VeryFast and the TOP_ entry the default delay.
                    SpawnInfo spawnInfo98 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo99 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo100 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo101 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo102 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo103 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo104 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo105 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo106 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    spawnWave.AppendSpawnInfo(spawnInfo98);
                    spawnWave.AppendSpawnInfo(spawnInfo99);
                    spawnWave.AppendSpawnInfo(spawnInfo100);
                    spawnWave.AppendSpawnInfo(spawnInfo101);
                    spawnWave.AppendSpawnInfo(spawnInfo102);
                    spawnWave.AppendSpawnInfo(spawnInfo103);
                    spawnWave.AppendSpawnInfo(spawnInfo104);
                    spawnWave.AppendSpawnInfo(spawnInfo105);
                    spawnWave.AppendSpawnInfo(spawnInfo106);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_4:
                {
                    // This sweep crosses from the TOP_ constants through Vector3.right into the
                    // BOT_ constants. It starts at TOP_TOP_RIGHT0_5 and ends at
                    // BOT_RIGHT_RIGHT0_5. The first entry uses SpawnSpeed_Fast, and the rest use
                    // SpawnSpeed_VeryFast2.
                    SpawnInfo spawnInfo107 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo108 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo109 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo110 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo111 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo112 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo113 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo114 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo115 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo107);
                    spawnWave.AppendSpawnInfo(spawnInfo108);
                    spawnWave.AppendSpawnInfo(spawnInfo109);
                    spawnWave.AppendSpawnInfo(spawnInfo110);
                    spawnWave.AppendSpawnInfo(spawnInfo111);
                    spawnWave.AppendSpawnInfo(spawnInfo112);
                    spawnWave.AppendSpawnInfo(spawnInfo113);
                    spawnWave.AppendSpawnInfo(spawnInfo114);
                    spawnWave.AppendSpawnInfo(spawnInfo115);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_5:
                {
                    // This is the reverse crossing, from BOT_BOT_RIGHT0_5 through Vector3.right up
                    // to TOP_RIGHT_RIGHT0_5, with the same delays as OnlySwipe_4.
                    SpawnInfo spawnInfo116 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo117 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo118 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo119 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo120 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo121 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo122 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo123 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo124 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo116);
                    spawnWave.AppendSpawnInfo(spawnInfo117);
                    spawnWave.AppendSpawnInfo(spawnInfo118);
                    spawnWave.AppendSpawnInfo(spawnInfo119);
                    spawnWave.AppendSpawnInfo(spawnInfo120);
                    spawnWave.AppendSpawnInfo(spawnInfo121);
                    spawnWave.AppendSpawnInfo(spawnInfo122);
                    spawnWave.AppendSpawnInfo(spawnInfo123);
                    spawnWave.AppendSpawnInfo(spawnInfo124);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_6:
                {
                    // The offsets repeat the cycle up, TOP_TOP_RIGHT2, TOP_TOP_RIGHT,
                    // TOP_TOP_RIGHT2 three times. Up to the tenth entry, TOP_TOP_RIGHT2 uses
                    // SpawnSpeed_VeryFast3 and the others SpawnSpeed_VeryFast2, and the last two
                    // entries swap that. The delays have to be copied entry by entry rather than
                    // derived from the offset.
                    SpawnInfo spawnInfo125 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo126 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo127 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo128 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo129 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo130 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo131 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo132 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo133 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo134 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo135 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo136 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo125);
                    spawnWave.AppendSpawnInfo(spawnInfo126);
                    spawnWave.AppendSpawnInfo(spawnInfo127);
                    spawnWave.AppendSpawnInfo(spawnInfo128);
                    spawnWave.AppendSpawnInfo(spawnInfo129);
                    spawnWave.AppendSpawnInfo(spawnInfo130);
                    spawnWave.AppendSpawnInfo(spawnInfo131);
                    spawnWave.AppendSpawnInfo(spawnInfo132);
                    spawnWave.AppendSpawnInfo(spawnInfo133);
                    spawnWave.AppendSpawnInfo(spawnInfo134);
                    spawnWave.AppendSpawnInfo(spawnInfo135);
                    spawnWave.AppendSpawnInfo(spawnInfo136);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_7:
                {
                    // Vector3.right alternates with TOP_RIGHT_RIGHT2 and BOT_RIGHT_RIGHT2 in turn:
                    // right, top, right, bottom, repeated three times over twelve entries. The
                    // delays mix SpawnSpeed_VeryFast2 and SpawnSpeed_VeryFast3 without a repeating
                    // rule, and only the opening entry uses SpawnSpeed_Medium.
                    SpawnInfo spawnInfo137 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo138 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo139 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo140 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo141 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo142 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo143 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo144 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo145 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo146 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo147 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo148 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo137);
                    spawnWave.AppendSpawnInfo(spawnInfo138);
                    spawnWave.AppendSpawnInfo(spawnInfo139);
                    spawnWave.AppendSpawnInfo(spawnInfo140);
                    spawnWave.AppendSpawnInfo(spawnInfo141);
                    spawnWave.AppendSpawnInfo(spawnInfo142);
                    spawnWave.AppendSpawnInfo(spawnInfo143);
                    spawnWave.AppendSpawnInfo(spawnInfo144);
                    spawnWave.AppendSpawnInfo(spawnInfo145);
                    spawnWave.AppendSpawnInfo(spawnInfo146);
                    spawnWave.AppendSpawnInfo(spawnInfo147);
                    spawnWave.AppendSpawnInfo(spawnInfo148);
                    break;
                }
            case EWaveTypes_Medium.OnlySwipe_8:
                {
                    // This is the same offset cycle as OnlySwipe_6 with Vector3.down and BOT_BOT_
                    // constants. The delays in each slot differ from OnlySwipe_6, so this case
                    // cannot be produced by mirroring that one.
                    SpawnInfo spawnInfo149 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo150 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo151 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo152 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo153 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo154 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo155 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo156 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo157 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo158 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast3);
                    SpawnInfo spawnInfo159 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo160 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo149);
                    spawnWave.AppendSpawnInfo(spawnInfo150);
                    spawnWave.AppendSpawnInfo(spawnInfo151);
                    spawnWave.AppendSpawnInfo(spawnInfo152);
                    spawnWave.AppendSpawnInfo(spawnInfo153);
                    spawnWave.AppendSpawnInfo(spawnInfo154);
                    spawnWave.AppendSpawnInfo(spawnInfo155);
                    spawnWave.AppendSpawnInfo(spawnInfo156);
                    spawnWave.AppendSpawnInfo(spawnInfo157);
                    spawnWave.AppendSpawnInfo(spawnInfo158);
                    spawnWave.AppendSpawnInfo(spawnInfo159);
                    spawnWave.AppendSpawnInfo(spawnInfo160);
                    break;
                }
            case EWaveTypes_Medium.OnlySwap_1:
                {
                    // Every swap entry in this method passes 4 as its sixth argument and uses
                    // Swap_Distance and Swap_Duration. The second swap uses SpawnSpeed_Medium
                    // instead of SpawnSpeed_Slow.
                    SpawnInfo spawnInfo161 = new SpawnInfo(EEnemyType.Swap, Vector3.up * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo spawnInfo162 = new SpawnInfo(EEnemyType.Swap, TOP_TOP_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo161);
                    spawnWave.AppendSpawnInfo(spawnInfo162);
                    break;
                }
            case EWaveTypes_Medium.OnlySwap_2:
                {
                    // This mirrors OnlySwap_1 with Vector3.down and BOT_BOT_RIGHT2 and the same
                    // delays.
                    SpawnInfo spawnInfo163 = new SpawnInfo(EEnemyType.Swap, Vector3.down * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo spawnInfo164 = new SpawnInfo(EEnemyType.Swap, BOT_BOT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo163);
                    spawnWave.AppendSpawnInfo(spawnInfo164);
                    break;
                }
            case EWaveTypes_Medium.OnlySwap_3:
                {
                    SpawnInfo spawnInfo165 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    // The side flag is true and the delay is an explicit 0f, which is needed to
                    // reach the taps argument. The first entry of the wave keeps the flag false.
                    SpawnInfo spawnInfo166 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT_RIGHT2 * Swap_Distance, true, Swap_Duration, 0f, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo165);
                    spawnWave.AppendSpawnInfo(spawnInfo166);
                    break;
                }
            case EWaveTypes_Medium.OnlySwap_4:
                {
                    SpawnInfo spawnInfo167 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT_RIGHT2 * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    // This mirrors OnlySwap_3 with the TOP_ and BOT_ offsets exchanged: the second
                    // swap has the flag true and a zero delay.
                    SpawnInfo spawnInfo168 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT_RIGHT2 * Swap_Distance, true, Swap_Duration, 0f, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo167);
                    spawnWave.AppendSpawnInfo(spawnInfo168);
                    break;
                }
            case EWaveTypes_Medium.OnlySwap_5:
                {
                    // A one-entry wave: a single swap at Vector3.right with SpawnSpeed_Fast.
                    SpawnInfo spawnInfo169 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance, false, Swap_Duration, SpawnSpeed_Fast, 4);
                    spawnWave.AppendSpawnInfo(spawnInfo169);
                    break;
                }
            case EWaveTypes_Medium.SwapAndRing_1:
                {
                    // Two swaps are followed by a ring. The ring's offset is Vector3.zero, while
                    // the swaps are scaled by Swap_Distance. The ring has the side flag true and
                    // the swaps false.
                    SpawnInfo spawnInfo170 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo spawnInfo171 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    SpawnInfo spawnInfo172 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo170);
                    spawnWave.AppendSpawnInfo(spawnInfo171);
                    spawnWave.AppendSpawnInfo(spawnInfo172);
                    break;
                }
            case EWaveTypes_Medium.SwapAndRing_2:
                {
                    // This is SwapAndRing_1 with the BOT_RIGHT and TOP_RIGHT swaps in the other
                    // order. The delays stay in the same positions.
                    SpawnInfo spawnInfo173 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Slow, 4);
                    SpawnInfo spawnInfo174 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT * Swap_Distance, false, Swap_Duration, SpawnSpeed_Medium, 4);
                    SpawnInfo spawnInfo175 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo173);
                    spawnWave.AppendSpawnInfo(spawnInfo174);
                    spawnWave.AppendSpawnInfo(spawnInfo175);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeAndRing_1:
                {
                    // The ring leads with SpawnSpeed_Slow. Seven swipes then walk from Vector3.up
                    // to TOP_RIGHT_RIGHT, all with SpawnSpeed_VeryFast2.
                    SpawnInfo spawnInfo176 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo177 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo178 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo179 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo180 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo181 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo182 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo183 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo176);
                    spawnWave.AppendSpawnInfo(spawnInfo177);
                    spawnWave.AppendSpawnInfo(spawnInfo178);
                    spawnWave.AppendSpawnInfo(spawnInfo179);
                    spawnWave.AppendSpawnInfo(spawnInfo180);
                    spawnWave.AppendSpawnInfo(spawnInfo181);
                    spawnWave.AppendSpawnInfo(spawnInfo182);
                    spawnWave.AppendSpawnInfo(spawnInfo183);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeAndRing_2:
                {
                    // The ring leads again. The swipes run from TOP_RIGHT through Vector3.right to
                    // BOT_RIGHT_RIGHT, crossing from the TOP_ constants to the BOT_ ones.
                    SpawnInfo spawnInfo184 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo185 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo186 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo187 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo188 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo189 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo190 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo191 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo184);
                    spawnWave.AppendSpawnInfo(spawnInfo185);
                    spawnWave.AppendSpawnInfo(spawnInfo186);
                    spawnWave.AppendSpawnInfo(spawnInfo187);
                    spawnWave.AppendSpawnInfo(spawnInfo188);
                    spawnWave.AppendSpawnInfo(spawnInfo189);
                    spawnWave.AppendSpawnInfo(spawnInfo190);
                    spawnWave.AppendSpawnInfo(spawnInfo191);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeAndRing_3:
                {
                    // The ring comes last here. The swipes walk the list backwards from
                    // TOP_RIGHT_RIGHT to Vector3.up. The first swipe uses SpawnSpeed_Slow and the
                    // closing ring SpawnSpeed_VeryFast.
                    SpawnInfo spawnInfo192 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
                    SpawnInfo spawnInfo193 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo194 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo195 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo196 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo197 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo198 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo199 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast);
                    spawnWave.AppendSpawnInfo(spawnInfo192);
                    spawnWave.AppendSpawnInfo(spawnInfo193);
                    spawnWave.AppendSpawnInfo(spawnInfo194);
                    spawnWave.AppendSpawnInfo(spawnInfo195);
                    spawnWave.AppendSpawnInfo(spawnInfo196);
                    spawnWave.AppendSpawnInfo(spawnInfo197);
                    spawnWave.AppendSpawnInfo(spawnInfo198);
                    spawnWave.AppendSpawnInfo(spawnInfo199);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeAndRing_4:
                {
                    // Rings open and close the wave, with SpawnSpeed_Medium and then
                    // SpawnSpeed_Fast. Five BOT_ swipes run between them.
                    SpawnInfo spawnInfo200 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo201 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo202 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo203 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo204 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo205 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo206 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo200);
                    spawnWave.AppendSpawnInfo(spawnInfo201);
                    spawnWave.AppendSpawnInfo(spawnInfo202);
                    spawnWave.AppendSpawnInfo(spawnInfo203);
                    spawnWave.AppendSpawnInfo(spawnInfo204);
                    spawnWave.AppendSpawnInfo(spawnInfo205);
                    spawnWave.AppendSpawnInfo(spawnInfo206);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleMultiClick_1:
                {
                    // Four single clicks are followed by one multi-click. Each entry pairs its
                    // enemy type with that type's own distance and duration constants, so a mixed
                    // wave mixes the constants entry by entry.
                    SpawnInfo spawnInfo207 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo208 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo209 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo210 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo211 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(spawnInfo207);
                    spawnWave.AppendSpawnInfo(spawnInfo208);
                    spawnWave.AppendSpawnInfo(spawnInfo209);
                    spawnWave.AppendSpawnInfo(spawnInfo210);
                    spawnWave.AppendSpawnInfo(spawnInfo211);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleMultiClick_2:
                {
                    SpawnInfo spawnInfo212 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo213 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo214 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo215 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo216 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
                    spawnWave.AppendSpawnInfo(spawnInfo212);
                    spawnWave.AppendSpawnInfo(spawnInfo213);
                    spawnWave.AppendSpawnInfo(spawnInfo214);
                    spawnWave.AppendSpawnInfo(spawnInfo215);
                    spawnWave.AppendSpawnInfo(spawnInfo216);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleMultiClick_3:
                {
                    // The single clicks alternate between SpawnSpeed_Fast and the default delay.
                    // The closing multi-click needs 3 taps.
                    SpawnInfo spawnInfo217 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo218 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo219 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo220 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo221 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    spawnWave.AppendSpawnInfo(spawnInfo217);
                    spawnWave.AppendSpawnInfo(spawnInfo218);
                    spawnWave.AppendSpawnInfo(spawnInfo219);
                    spawnWave.AppendSpawnInfo(spawnInfo220);
                    spawnWave.AppendSpawnInfo(spawnInfo221);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleMultiClick_4:
                {
                    // Two multi-clicks needing 3 and then 2 taps are followed by a single click.
                    // All three use SpawnSpeed_Fast.
                    SpawnInfo spawnInfo222 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo spawnInfo223 = new SpawnInfo(EEnemyType.MultiClick, TOP_TOP_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo spawnInfo224 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo222);
                    spawnWave.AppendSpawnInfo(spawnInfo223);
                    spawnWave.AppendSpawnInfo(spawnInfo224);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleMultiClick_5:
                {
                    // This mirrors Combo_SingleMultiClick_4 with Vector3.down and the BOT_
                    // constants.
                    SpawnInfo spawnInfo225 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo spawnInfo226 = new SpawnInfo(EEnemyType.MultiClick, BOT_BOT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    SpawnInfo spawnInfo227 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo225);
                    spawnWave.AppendSpawnInfo(spawnInfo226);
                    spawnWave.AppendSpawnInfo(spawnInfo227);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleClickRing_1:
                {
                    // Four single clicks walk from up toward the right, and a ring with the flag
                    // true closes the wave with SpawnSpeed_Medium.
                    SpawnInfo spawnInfo228 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo229 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo230 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo231 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo232 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo228);
                    spawnWave.AppendSpawnInfo(spawnInfo229);
                    spawnWave.AppendSpawnInfo(spawnInfo230);
                    spawnWave.AppendSpawnInfo(spawnInfo231);
                    spawnWave.AppendSpawnInfo(spawnInfo232);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleClickRing_2:
                {
                    SpawnInfo spawnInfo233 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo234 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo235 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo236 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo237 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo233);
                    spawnWave.AppendSpawnInfo(spawnInfo234);
                    spawnWave.AppendSpawnInfo(spawnInfo235);
                    spawnWave.AppendSpawnInfo(spawnInfo236);
                    spawnWave.AppendSpawnInfo(spawnInfo237);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleClickRing_3:
                {
                    // Rings open and close the wave, both with SpawnSpeed_Medium. The two middle
                    // single clicks use the default delay.
                    SpawnInfo spawnInfo238 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo239 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo240 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo241 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration);
                    SpawnInfo spawnInfo242 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo238);
                    spawnWave.AppendSpawnInfo(spawnInfo239);
                    spawnWave.AppendSpawnInfo(spawnInfo240);
                    spawnWave.AppendSpawnInfo(spawnInfo241);
                    spawnWave.AppendSpawnInfo(spawnInfo242);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleClickRing_4:
                {
                    // The ring sits between the TOP_ group and the BOT_ group. Each group opens
                    // with SpawnSpeed_Medium and then uses SpawnSpeed_Fast.
                    SpawnInfo spawnInfo243 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo244 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo245 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo246 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo247 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo248 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo249 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo243);
                    spawnWave.AppendSpawnInfo(spawnInfo244);
                    spawnWave.AppendSpawnInfo(spawnInfo245);
                    spawnWave.AppendSpawnInfo(spawnInfo246);
                    spawnWave.AppendSpawnInfo(spawnInfo247);
                    spawnWave.AppendSpawnInfo(spawnInfo248);
                    spawnWave.AppendSpawnInfo(spawnInfo249);
                    break;
                }
            case EWaveTypes_Medium.Combo_SingleClickRing_5:
                {
                    // This is Combo_SingleClickRing_4 with the BOT_ group first and the TOP_ group
                    // after the ring.
                    SpawnInfo spawnInfo250 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo251 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo252 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo253 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo254 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo255 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    SpawnInfo spawnInfo256 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
                    spawnWave.AppendSpawnInfo(spawnInfo250);
                    spawnWave.AppendSpawnInfo(spawnInfo251);
                    spawnWave.AppendSpawnInfo(spawnInfo252);
                    spawnWave.AppendSpawnInfo(spawnInfo253);
                    spawnWave.AppendSpawnInfo(spawnInfo254);
                    spawnWave.AppendSpawnInfo(spawnInfo255);
                    spawnWave.AppendSpawnInfo(spawnInfo256);
                    break;
                }
            case EWaveTypes_Medium.Combo_MultiClickRing_1:
                {
                    // Three multi-clicks each need 2 taps, and then two rings with the flag true
                    // follow with SpawnSpeed_Medium and SpawnSpeed_VeryFast3.
                    SpawnInfo spawnInfo257 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    // The two entries after the first have a 0f delay so that their two-tap counts
                    // can be passed. Only the first multi-click carries SpawnSpeed_Fast.
                    SpawnInfo spawnInfo258 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo spawnInfo259 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo spawnInfo260 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo261 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);
                    spawnWave.AppendSpawnInfo(spawnInfo257);
                    spawnWave.AppendSpawnInfo(spawnInfo258);
                    spawnWave.AppendSpawnInfo(spawnInfo259);
                    spawnWave.AppendSpawnInfo(spawnInfo260);
                    spawnWave.AppendSpawnInfo(spawnInfo261);
                    break;
                }
            case EWaveTypes_Medium.Combo_MultiClickRing_2:
                {
                    SpawnInfo spawnInfo262 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
                    SpawnInfo spawnInfo263 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                    // This is the only entry in the wave with a zero delay. The two entries before
                    // it use SpawnSpeed_Fast, and the ring after it uses SpawnSpeed_Medium.
                    SpawnInfo spawnInfo264 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
                    SpawnInfo spawnInfo265 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Medium);
                    spawnWave.AppendSpawnInfo(spawnInfo262);
                    spawnWave.AppendSpawnInfo(spawnInfo263);
                    spawnWave.AppendSpawnInfo(spawnInfo264);
                    spawnWave.AppendSpawnInfo(spawnInfo265);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_1:
                {
                    // Seven swipes walk from TOP_RIGHT_RIGHT2 to TOP_TOP_RIGHT2, and a single
                    // click at Vector3.up closes the wave.
                    SpawnInfo spawnInfo266 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo267 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo268 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo269 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo270 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo271 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo272 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    // This single click uses OneClick_Distance and OneClick_Duration even though
                    // the rest of the wave is swipes.
                    SpawnInfo spawnInfo273 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo266);
                    spawnWave.AppendSpawnInfo(spawnInfo267);
                    spawnWave.AppendSpawnInfo(spawnInfo268);
                    spawnWave.AppendSpawnInfo(spawnInfo269);
                    spawnWave.AppendSpawnInfo(spawnInfo270);
                    spawnWave.AppendSpawnInfo(spawnInfo271);
                    spawnWave.AppendSpawnInfo(spawnInfo272);
                    spawnWave.AppendSpawnInfo(spawnInfo273);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_2:
                {
                    // This mirrors Combo_SwipeOneClick_1 with the BOT_ constants and closes on a
                    // single click at Vector3.down.
                    SpawnInfo spawnInfo274 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo275 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo276 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo277 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo278 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo279 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo280 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo281 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo274);
                    spawnWave.AppendSpawnInfo(spawnInfo275);
                    spawnWave.AppendSpawnInfo(spawnInfo276);
                    spawnWave.AppendSpawnInfo(spawnInfo277);
                    spawnWave.AppendSpawnInfo(spawnInfo278);
                    spawnWave.AppendSpawnInfo(spawnInfo279);
                    spawnWave.AppendSpawnInfo(spawnInfo280);
                    spawnWave.AppendSpawnInfo(spawnInfo281);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_3:
                {
                    SpawnInfo spawnInfo282 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo283 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo284 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo285 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo286 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo287 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo288 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    // Direction constants are shared between enemy types, and only the distance
                    // scale depends on the type. TOP_RIGHT_RIGHT2 is scaled here by
                    // OneClick_Distance, not Swipe_Distance.
                    SpawnInfo spawnInfo289 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT2 * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo282);
                    spawnWave.AppendSpawnInfo(spawnInfo283);
                    spawnWave.AppendSpawnInfo(spawnInfo284);
                    spawnWave.AppendSpawnInfo(spawnInfo285);
                    spawnWave.AppendSpawnInfo(spawnInfo286);
                    spawnWave.AppendSpawnInfo(spawnInfo287);
                    spawnWave.AppendSpawnInfo(spawnInfo288);
                    spawnWave.AppendSpawnInfo(spawnInfo289);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_4:
                {
                    // This is Combo_SwipeOneClick_3 mirrored to Vector3.down and the BOT_
                    // constants, closing on a click at BOT_RIGHT_RIGHT2.
                    SpawnInfo spawnInfo290 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo291 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo292 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo293 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo294 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo295 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo296 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo297 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT2 * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast2);
                    spawnWave.AppendSpawnInfo(spawnInfo290);
                    spawnWave.AppendSpawnInfo(spawnInfo291);
                    spawnWave.AppendSpawnInfo(spawnInfo292);
                    spawnWave.AppendSpawnInfo(spawnInfo293);
                    spawnWave.AppendSpawnInfo(spawnInfo294);
                    spawnWave.AppendSpawnInfo(spawnInfo295);
                    spawnWave.AppendSpawnInfo(spawnInfo296);
                    spawnWave.AppendSpawnInfo(spawnInfo297);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_5:
                {
                    // The declarations are grouped by side, but the appends below mix them. The
                    // top swipes carry SpawnSpeed_VeryFast as their delay, while the bottom swipes
                    // leave the delay to SpawnInfo's default. After interleaving, the delay
                    // switches between the two from one entry to the next. The two runs also walk
                    // the direction list in opposite orders: the top one goes from TOP_TOP_RIGHT2
                    // to TOP_RIGHT_RIGHT0_5, and the bottom one from BOT_RIGHT_RIGHT0_5 to
                    // BOT_BOT_RIGHT2.
                    SpawnInfo spawnInfo298 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo299 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo300 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo301 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo302 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo303 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
                    SpawnInfo spawnInfo304 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo305 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo306 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo307 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo308 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo309 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
                    // The append order, not the variable numbering, decides the spawn order. Here
                    // the top swipes (299 to 303) and the bottom swipes (304 to 308) are
                    // interleaved: 298, 299, 304, 300, 305, 301, 306, 302, 307, 303, 308, 309. The
                    // wave therefore opens with the up click, alternates one top swipe with one
                    // bottom swipe, and ends with the down click. Reordering these calls changes
                    // the wave even if the declarations above stay the same.
                    spawnWave.AppendSpawnInfo(spawnInfo298);
                    spawnWave.AppendSpawnInfo(spawnInfo299);
                    spawnWave.AppendSpawnInfo(spawnInfo304);
                    spawnWave.AppendSpawnInfo(spawnInfo300);
                    spawnWave.AppendSpawnInfo(spawnInfo305);
                    spawnWave.AppendSpawnInfo(spawnInfo301);
                    spawnWave.AppendSpawnInfo(spawnInfo306);
                    spawnWave.AppendSpawnInfo(spawnInfo302);
                    spawnWave.AppendSpawnInfo(spawnInfo307);
                    spawnWave.AppendSpawnInfo(spawnInfo303);
                    spawnWave.AppendSpawnInfo(spawnInfo308);
                    spawnWave.AppendSpawnInfo(spawnInfo309);
                    break;
                }
            case EWaveTypes_Medium.Combo_SwipeOneClick_6:
                {
                    // In this wave the bottom swipes carry SpawnSpeed_VeryFast2 and the top swipes
                    // use the default delay. That is the reverse of Combo_SwipeOneClick_5, where
                    // the top run carries the delay.
                    SpawnInfo spawnInfo310 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
                    SpawnInfo spawnInfo311 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo312 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo313 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo314 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo315 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast2);
                    SpawnInfo spawnInfo316 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo317 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo318 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo319 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo320 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
                    SpawnInfo spawnInfo321 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
                    // This uses the same interleaving as Combo_SwipeOneClick_5 with top and bottom
                    // exchanged: 310, 311, 316, 312, 317, 313, 318, 314, 319, 315, 320, 321. It
                    // opens with the down click, alternates bottom and top swipes, and closes with
                    // the up click. Keep the declarations and these calls in step when editing
                    // either.
                    spawnWave.AppendSpawnInfo(spawnInfo310);
                    spawnWave.AppendSpawnInfo(spawnInfo311);
                    spawnWave.AppendSpawnInfo(spawnInfo316);
                    spawnWave.AppendSpawnInfo(spawnInfo312);
                    spawnWave.AppendSpawnInfo(spawnInfo317);
                    spawnWave.AppendSpawnInfo(spawnInfo313);
                    spawnWave.AppendSpawnInfo(spawnInfo318);
                    spawnWave.AppendSpawnInfo(spawnInfo314);
                    spawnWave.AppendSpawnInfo(spawnInfo319);
                    spawnWave.AppendSpawnInfo(spawnInfo315);
                    spawnWave.AppendSpawnInfo(spawnInfo320);
                    spawnWave.AppendSpawnInfo(spawnInfo321);
                    break;
                }
            // Any EWaveTypes_Medium value without a case above lands here. That includes a value
            // added to the enum later without a matching case. The SpawnWave built at the top of
            // the method is dropped, and the caller gets null instead of an empty wave, so every
            // caller has to check for null before reading the result.
            default:
                CustomLogger.Log("Unimplemented Wave Type !");
                // Only the message is logged and nothing is thrown. An unknown type is therefore
                // reported as null, which stays distinct from a wave that happens to hold no
                // entries.
                return null;
        }
        return spawnWave;
    }
}
