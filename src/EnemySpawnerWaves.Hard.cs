/*
 * Turns each hard-difficulty wave pattern into an ordered list of enemy spawns. The enum names
 * every pattern, and GetHardWaveType maps one value to a new SpawnWave by building SpawnInfo
 * entries and appending them. Each entry combines an enemy type, a direction scaled by that type's
 * distance constant, a mirroring flag, that type's duration constant, a delay and, for
 * multi-click, push-back and swap enemies, a size. The direction, distance, duration and
 * SpawnSpeed_* members are read unqualified and shared by every pattern, so retuning one of them
 * changes every wave that uses it. The ENABLE_LOG symbol defined here is visible only inside this
 * source file, and C# accepts #define only before the using directives.
 */
#define ENABLE_LOG

using UnityEngine;

#region Structs

/// <summary>
/// Members take implicit int values from 0 in declaration order, and the #region lines do not
/// affect them, so there are 61 values, 0 through 60. Inserting a member anywhere but the end
/// renumbers every later one. That changes any value stored as its number, such as an enum field
/// that Unity serializes. Adding new patterns after the last member keeps the existing numbers
/// stable.
/// </summary>
public enum EWaveTypes_Hard
{
    #region OneClick

    /// <summary>
    /// The five OneClick members take values 0 to 4, so OnlyOneClick_OneSide_1 is 0 and
    /// OnlyOneClick_BothSide_3 is 4.
    /// </summary>
    OnlyOneClick_OneSide_1,
    OnlyOneClick_OneSide_2,
    OnlyOneClick_BothSide_1,
    OnlyOneClick_BothSide_2,
    OnlyOneClick_BothSide_3,

    #endregion OneClick

    #region Ring

    /// <summary>
    /// OnlyRings_1 is the sixth member, so its value is 5.
    /// </summary>
    OnlyRings_1,

    #endregion Ring

    #region Multiclick

    /// <summary>
    /// The three multi-click patterns take values 6, 7 and 8.
    /// </summary>
    OnlyMultiClick_1,
    OnlyMultiClick_2,
    OnlyMultiClick_3,

    #endregion Multiclick

    #region PushbackMulticlick

    /// <summary>
    /// The two push-back patterns take values 9 and 10.
    /// </summary>
    OnlyPushBackMultiClick_1,
    OnlyPushBackMultiClick_2,

    #endregion PushbackMulticlick

    #region Swipe

    /// <summary>
    /// The eight swipe patterns take values 11 through 18.
    /// </summary>
    OnlySwipe_1,
    OnlySwipe_2,
    OnlySwipe_3,
    OnlySwipe_4,
    OnlySwipe_5,
    OnlySwipe_6,
    OnlySwipe_7,
    OnlySwipe_8,

    #endregion Swipe

    #region Swap

    /// <summary>
    /// The five swap patterns take values 19 through 23.
    /// </summary>
    OnlySwap_1,
    OnlySwap_2,
    OnlySwap_3,
    OnlySwap_4,
    OnlySwap_5,

    #endregion Swap

    #region Combo

    /// <summary>
    /// SwapAndTaps_1 and SwapAndTaps_2 sit inside the Combo region with values 24 and 25. The
    /// region name has no effect on their numbers or on how the switch treats them.
    /// </summary>
    SwapAndTaps_1,
    SwapAndTaps_2,

    /// <summary>
    /// Values 26 through 35. The blank lines between combo groups are only layout, and numbering
    /// runs on without gaps.
    /// </summary>
    Combo_SwipeAndRing_1,
    Combo_SwipeAndRing_2,
    Combo_SwipeAndRing_3,
    Combo_SwipeAndRing_4,
    Combo_SwipeAndRing_5,
    Combo_SwipeAndRing_6,
    Combo_SwipeAndRing_7,
    Combo_SwipeAndRing_8,
    Combo_SwipeAndRing_9,
    Combo_SwipeAndRing_10,

    /// <summary>
    /// The tap-and-ring combos take values 36 through 41.
    /// </summary>
    Combo_TapAndRing_1,
    Combo_TapAndRing_2,
    Combo_TapAndRing_3,
    Combo_TapAndRing_4,
    Combo_TapAndRing_5,
    Combo_TapAndRing_6,

    /// <summary>
    /// The single and multi-click combos take values 42 through 48.
    /// </summary>
    Combo_SingleMultiClick_1,
    Combo_SingleMultiClick_2,
    Combo_SingleMultiClick_3,
    Combo_SingleMultiClick_4,
    Combo_SingleMultiClick_5,
    Combo_SingleMultiClick_6,
    Combo_SingleMultiClick_7,

    /// <summary>
    /// These two take values 49 and 50.
    /// </summary>
    Combo_SingleMultiClickRing_1,
    Combo_SingleMultiClickRing_2,

    /// <summary>
    /// Values 51 through 60. Combo_SwipeOneClick_10 is the last member at 60, so a value cast from
    /// 61 or higher has no matching case in GetHardWaveType.
    /// </summary>
    Combo_SwipeOneClick_1,
    Combo_SwipeOneClick_2,
    Combo_SwipeOneClick_3,
    Combo_SwipeOneClick_4,
    Combo_SwipeOneClick_5,
    Combo_SwipeOneClick_6,
    Combo_SwipeOneClick_7,
    Combo_SwipeOneClick_8,
    Combo_SwipeOneClick_9,
    Combo_SwipeOneClick_10,

    #endregion Combo
}

#endregion Structs

public partial class EnemySpawnerWaves : MonoBehaviour

{
    #region Hard

    /// <summary>
    /// Builds the spawn list for one hard wave pattern. Append order is spawn order, so reordering
    /// the AppendSpawnInfo calls changes the wave even when the same entries are built. Any value
    /// missing from the switch falls to the default branch and returns null rather than an empty
    /// wave, so callers must check for null.
    /// </summary>
    public static SpawnWave GetHardWaveType(EWaveTypes_Hard type)
    {
        // A fresh SpawnWave is made on every call, so callers never share one list between calls.
        SpawnWave ret = new SpawnWave();

        // In C# all case sections share one declaration space, so every SpawnInfo local across the
        // whole switch needs a unique name. That is why near-identical patterns use suffixes like
        // _0, _00 and _Hard_2_0, and a case copied without renaming its locals fails to compile.
        // Every declared member of EWaveTypes_Hard has a case here.
        switch (type)
        {
            #region OneClick

            // Nine taps sweep clockwise from straight up to straight down on the right side. Only
            // the first waits SpawnSpeed_Medium; the other eight follow at SpawnSpeed_VeryFast so
            // the sweep reads as one motion.
            case EWaveTypes_Hard.OnlyOneClick_OneSide_1:
                // Each offset is a unit direction scaled by the type's distance. For example,
                // Vector3.up * OneClick_Distance is (0, OneClick_Distance, 0). All nine taps in
                // this case share OneClick_Duration and a false flag, so only position and delay
                // vary between entries.
                SpawnInfo oneClick_Single_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_Medium);
                SpawnInfo oneClick_Single_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                // Vector3.right is (1, 0, 0), so this fifth tap sits at (OneClick_Distance, 0, 0).
                // That is the midpoint of the sweep, with four taps on each side.
                SpawnInfo oneClick_Single_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);
                // Vector3.down is (0, -1, 0), so this last tap lands at (0, -OneClick_Distance,
                // 0), opposite the first tap across the horizontal.
                SpawnInfo oneClick_Single_8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration,
                                                            SpawnSpeed_VeryFast);

                // These appends run top to bottom. OnlyOneClick_OneSide_2 builds the same nine
                // taps and appends them in reverse.
                ret.AppendSpawnInfo(oneClick_Single_0);
                ret.AppendSpawnInfo(oneClick_Single_1);
                ret.AppendSpawnInfo(oneClick_Single_2);
                ret.AppendSpawnInfo(oneClick_Single_3);
                ret.AppendSpawnInfo(oneClick_Single_4);
                ret.AppendSpawnInfo(oneClick_Single_5);
                ret.AppendSpawnInfo(oneClick_Single_6);
                ret.AppendSpawnInfo(oneClick_Single_7);
                // With all nine appended, the delays sum to SpawnSpeed_Medium plus 8 ×
                // SpawnSpeed_VeryFast. Changing any one of them changes the wave's overall length.
                ret.AppendSpawnInfo(oneClick_Single_8);

                // C# does not allow falling from one case section into the next. Each section ends
                // in break, which passes control to the single return at the end of the method.
                break;

            // Same nine positions as OnlyOneClick_OneSide_1, but appended bottom first, so the
            // sweep runs counter-clockwise. The slower SpawnSpeed_Medium entry is _00, which is
            // now appended last, so the long gap comes before the final tap rather than the first.
            case EWaveTypes_Hard.OnlyOneClick_OneSide_2:
                // Positions, flags and delays match OneSide_1 entry for entry. Only the variable
                // suffixes and the append order below differ, so the two cases can be compared
                // side by side when one is edited.
                SpawnInfo oneClick_Single_00 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_Medium);
                SpawnInfo oneClick_Single_01 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_02 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_03 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_04 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_05 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_06 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                SpawnInfo oneClick_Single_07 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                // The straight-down tap carries SpawnSpeed_VeryFast and is appended first. The
                // wave therefore opens on a VeryFast delay rather than the Medium delay that opens
                // OneSide_1.
                SpawnInfo oneClick_Single_08 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration,
                                                             SpawnSpeed_VeryFast);
                // Reverse append order is what separates this pattern from OneSide_1. Keep it if
                // the entries are edited.
                ret.AppendSpawnInfo(oneClick_Single_08);
                ret.AppendSpawnInfo(oneClick_Single_07);
                ret.AppendSpawnInfo(oneClick_Single_06);
                ret.AppendSpawnInfo(oneClick_Single_05);
                ret.AppendSpawnInfo(oneClick_Single_04);
                ret.AppendSpawnInfo(oneClick_Single_03);
                ret.AppendSpawnInfo(oneClick_Single_02);
                ret.AppendSpawnInfo(oneClick_Single_01);
                // The delays still sum to SpawnSpeed_Medium plus 8 × SpawnSpeed_VeryFast, the same
                // total as OneSide_1, because only their order changed.
                ret.AppendSpawnInfo(oneClick_Single_00);

                break;

            // Taps come in top/bottom pairs mirrored across the right-hand horizontal. Each pair's
            // second entry has a delay of 0, so both halves of a pair are scheduled together.
            // Pairs step from the vertical toward the horizontal.
            case EWaveTypes_Hard.OnlyOneClick_BothSide_1:
                // The top entry of each pair carries the nonzero delay: SpawnSpeed_Medium for the
                // first pair and SpawnSpeed_VeryFast for the other three. Every tap keeps the flag
                // false, so the mirroring comes from the TOP and BOT constants, not from the flag.
                SpawnInfo oneClick_BothSide_0_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration,
                                                                SpawnSpeed_Medium);
                // Zero delay pairs this bottom tap with the top tap appended just before it.
                SpawnInfo oneClick_BothSide_0_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration,
                                                                0);

                // Each pair uses constants with matching names, here TOP_TOP_RIGHT with
                // BOT_BOT_RIGHT. Editing one half without the other breaks the mirror across the
                // horizontal.
                SpawnInfo oneClick_BothSide_1_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                SpawnSpeed_VeryFast);
                SpawnInfo oneClick_BothSide_1_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                0);

                // The third pair uses the two *_RIGHT diagonals, halfway between the vertical pair
                // and the near-horizontal pair by step count.
                SpawnInfo oneClick_BothSide_2_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                SpawnSpeed_VeryFast);
                SpawnInfo oneClick_BothSide_2_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                0);

                // The fourth pair is the closest to the horizontal. No entry in this case uses
                // Vector3.right, so nothing spawns straight right.
                SpawnInfo oneClick_BothSide_3_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                SpawnSpeed_VeryFast);
                SpawnInfo oneClick_BothSide_3_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                0);

                // Each _x_0 is appended directly before its _x_1. Splitting a pair would give the
                // zero-delay entry a different partner.
                ret.AppendSpawnInfo(oneClick_BothSide_0_0);
                ret.AppendSpawnInfo(oneClick_BothSide_0_1);
                ret.AppendSpawnInfo(oneClick_BothSide_1_0);
                ret.AppendSpawnInfo(oneClick_BothSide_1_1);
                ret.AppendSpawnInfo(oneClick_BothSide_2_0);
                ret.AppendSpawnInfo(oneClick_BothSide_2_1);
                ret.AppendSpawnInfo(oneClick_BothSide_3_0);
                // Eight entries in four pairs. The delays sum to SpawnSpeed_Medium plus 3 ×
                // SpawnSpeed_VeryFast, with four entries passing 0.
                ret.AppendSpawnInfo(oneClick_BothSide_3_1);

                break;

            // Same pairs as OnlyOneClick_BothSide_1 with the delays moved. Here the _1 (bottom)
            // entries carry the delay and the _0 (top) entries have 0. The appends also run from
            // the horizontal pair back to the vertical.
            case EWaveTypes_Hard.OnlyOneClick_BothSide_2:
                // The vertical pair is built first but appended last, so it closes the wave
                // instead of opening it.
                SpawnInfo oneClick_BothSide_00_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration,
                                                                 0);
                SpawnInfo oneClick_BothSide_00_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration,
                                                                 SpawnSpeed_VeryFast);

                // Each top entry in this case passes 0. Its partner is the bottom entry appended
                // just before it, not the one built just after it.
                SpawnInfo oneClick_BothSide_11_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 0);
                SpawnInfo oneClick_BothSide_11_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 SpawnSpeed_VeryFast);

                // TOP_RIGHT pairs with BOT_RIGHT as in BothSide_1. Only which half carries the
                // delay differs.
                SpawnInfo oneClick_BothSide_22_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 0);
                SpawnInfo oneClick_BothSide_22_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 SpawnSpeed_VeryFast);

                // The top half of the near-horizontal pair passes 0 and is appended after
                // BOT_RIGHT_RIGHT, its delayed partner.
                SpawnInfo oneClick_BothSide_33_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 0);
                // Only this entry uses SpawnSpeed_Medium. It is appended first, so it sets the
                // lead-in before the faster pairs.
                SpawnInfo oneClick_BothSide_33_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                 SpawnSpeed_Medium);

                // Each bottom entry goes before its zero-delay top partner, which is the reverse
                // of the pairing in BothSide_1.
                ret.AppendSpawnInfo(oneClick_BothSide_33_1);
                ret.AppendSpawnInfo(oneClick_BothSide_33_0);
                ret.AppendSpawnInfo(oneClick_BothSide_22_1);
                ret.AppendSpawnInfo(oneClick_BothSide_22_0);
                ret.AppendSpawnInfo(oneClick_BothSide_11_1);
                ret.AppendSpawnInfo(oneClick_BothSide_11_0);
                ret.AppendSpawnInfo(oneClick_BothSide_00_1);
                // The delays sum to SpawnSpeed_Medium plus 3 × SpawnSpeed_VeryFast, the same total
                // as BothSide_1, with the pairs visited in reverse order.
                ret.AppendSpawnInfo(oneClick_BothSide_00_0);

                break;

            // Each tap is built twice at the same position, once with the mirroring flag false and
            // once true, giving a pair on the two mirrored sides. The true copy always has delay 0
            // so it appears alongside its unmirrored twin.
            case EWaveTypes_Hard.OnlyOneClick_BothSide_3:
                // The true copy at the same position forms the other half of the pair. Pairs here
                // are made through the flag, not through matching TOP and BOT constants as in
                // BothSide_1 and BothSide_2.
                SpawnInfo oneClick_BothSide_Front_0_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration,
                                                                      SpawnSpeed_Medium);
                SpawnInfo oneClick_BothSide_Front_0_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, true, OneClick_Duration,
                                                                      0);

                // The second pair restarts on SpawnSpeed_Medium instead of dropping to
                // SpawnSpeed_VeryFast as the later pairs in the other BothSide patterns do.
                SpawnInfo oneClick_BothSide_Front_1_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                      SpawnSpeed_Medium);
                SpawnInfo oneClick_BothSide_Front_1_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, true, OneClick_Duration,
                                                                      0);

                // The third pair has delay 0 on both entries, so it is scheduled with the second
                // pair and gives no extra reaction gap.
                SpawnInfo oneClick_BothSide_Front_2_0 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration,
                                                                      0);
                // Like every true entry in this case, the twin at BOT_RIGHT passes 0 and keeps the
                // same position as its unflagged partner.
                SpawnInfo oneClick_BothSide_Front_2_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, true, OneClick_Duration,
                                                                      0);

                // The blank lines group the mirrored pairs. Each false/true pair must stay
                // adjacent for the zero delay to bind to the right partner.
                ret.AppendSpawnInfo(oneClick_BothSide_Front_0_0);
                ret.AppendSpawnInfo(oneClick_BothSide_Front_0_1);

                ret.AppendSpawnInfo(oneClick_BothSide_Front_1_0);
                ret.AppendSpawnInfo(oneClick_BothSide_Front_1_1);

                ret.AppendSpawnInfo(oneClick_BothSide_Front_2_0);
                // Six entries. The delays sum to 2 × SpawnSpeed_Medium, with four of the six
                // passing 0.
                ret.AppendSpawnInfo(oneClick_BothSide_Front_2_1);

                break;

            #endregion OneClick

            #region Ring

            // Four rings at the centre (Vector3.zero). The mirroring flag alternates
            // true/false/true/false. Only the first ring uses SpawnSpeed_Fast; the rest wait
            // SpawnSpeed_Medium.
            case EWaveTypes_Hard.OnlyRings_1:
                // Rings take Vector3.zero instead of a direction times a distance, so no distance
                // constant applies to them.
                SpawnInfo ring_0_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);
                // The second ring sets the flag to false and waits SpawnSpeed_Medium. Every ring
                // here uses Ring_Duration_Hard.
                SpawnInfo ring_0_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo ring_0_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo ring_0_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Medium);

                // The rings are appended in construction order, so spawn order keeps the true,
                // false, true, false alternation of the flag.
                ret.AppendSpawnInfo(ring_0_0);
                ret.AppendSpawnInfo(ring_0_1);
                ret.AppendSpawnInfo(ring_0_2);
                // Four rings. The delays sum to SpawnSpeed_Fast plus 3 × SpawnSpeed_Medium.
                ret.AppendSpawnInfo(ring_0_3);

                break;

            #endregion Ring

            #region Multiclick

            // The trailing constructor argument is the multi-click size. Two size-2 enemies (up,
            // then down) come before one size-3 enemy at right.
            case EWaveTypes_Hard.OnlyMultiClick_1:
                //Size2
                SpawnInfo multiclick_2_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration,
                                                         SpawnSpeed_Medium, 2);

                // This second size-2 enemy waits SpawnSpeed_Fast, the same as the size-3 one, so
                // only the opener uses SpawnSpeed_Medium.
                SpawnInfo multiclick_2_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration,
                                                         SpawnSpeed_Fast, 2);

                //Size3
                SpawnInfo multiclick_3_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration,
                                                         SpawnSpeed_Fast, 3);

                // Size-2 entries are appended before the size-3 one, so the bigger target always
                // comes last in this pattern.
                ret.AppendSpawnInfo(multiclick_2_0);
                ret.AppendSpawnInfo(multiclick_2_1);
                // Three entries, all on Multiclick_Distance and Multiclick_Duration with the flag
                // false. The delays sum to SpawnSpeed_Medium plus 2 × SpawnSpeed_Fast.
                ret.AppendSpawnInfo(multiclick_3_0);

                break;

            // Same mix as OnlyMultiClick_1 (two size 2, one size 3) with the directions rotated:
            // down, right, then up.
            case EWaveTypes_Hard.OnlyMultiClick_2:
                //Size2
                SpawnInfo multiclick_Hard_2_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration,
                                                              SpawnSpeed_Medium, 2);

                // The second size-2 enemy sits straight right, the slot the size-3 enemy held in
                // OnlyMultiClick_1.
                SpawnInfo multiclick_Hard_2_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration,
                                                              SpawnSpeed_Fast, 2);

                //Size3
                SpawnInfo multiclick_Hard_3_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration,
                                                              SpawnSpeed_Fast, 3);

                ret.AppendSpawnInfo(multiclick_Hard_2_0);
                ret.AppendSpawnInfo(multiclick_Hard_2_1);
                // The delays sum to SpawnSpeed_Medium plus 2 × SpawnSpeed_Fast, the same as
                // OnlyMultiClick_1. Only the directions changed.
                ret.AppendSpawnInfo(multiclick_Hard_3_0);

                break;

            // The first entry has delay 0, so it appears with no wait at the start of the wave.
            // The other two follow at SpawnSpeed_Fast.
            case EWaveTypes_Hard.OnlyMultiClick_3:
                //Size2
                SpawnInfo multiclick_Hard_Size2_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration,
                                                                  0, 2);

                // This size-2 enemy sits straight right, between the opening one straight up and
                // the closing size-3 one straight down.
                SpawnInfo multiclick_Hard_Size2_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration,
                                                                  SpawnSpeed_Fast, 2);

                //Size3
                SpawnInfo multiclick_Hard_Size3_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration,
                                                                  SpawnSpeed_Fast, 3);

                ret.AppendSpawnInfo(multiclick_Hard_Size2_0);
                ret.AppendSpawnInfo(multiclick_Hard_Size2_1);
                // With the opener passing 0, the delays sum to 2 × SpawnSpeed_Fast alone, the
                // shortest total of the three multi-click patterns.
                ret.AppendSpawnInfo(multiclick_Hard_Size3_0);

                break;

            #endregion Multiclick

            #region PushbackMulticlick

            // Two size-4 push-back multi-clicks at the same right-hand position. The second is the
            // mirrored copy with delay 0, so both are scheduled together.
            case EWaveTypes_Hard.OnlyPushBackMultiClick_1:
                // Push-back enemies have their own PushbackMulticlick_Distance and
                // PushbackMulticlick_Duration, so tuning the plain multi-click constants does not
                // move them. This unflagged entry carries the whole wave's delay, SpawnSpeed_Slow.
                SpawnInfo multiclick_Hard_SingleLine_Regular_0 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false,
                                                                               PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);

                // Mirroring flag true plus zero delay makes this the simultaneous twin of the
                // entry above.
                SpawnInfo multiclick_Hard_SingleLine_Regular_1 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, true,
                                                                               PushbackMulticlick_Duration, 0, 4);

                // The two entries share position, duration and size and differ only in flag and
                // delay. The delay sum is SpawnSpeed_Slow alone.
                ret.AppendSpawnInfo(multiclick_Hard_SingleLine_Regular_0);
                ret.AppendSpawnInfo(multiclick_Hard_SingleLine_Regular_1);

                break;

            // Sizes differ here: the first enemy has size 5, and two mirrored size-4 enemies
            // follow at the upper and lower right diagonals. Each has its own delay (Medium, Slow,
            // Fast), so none of them spawns together.
            case EWaveTypes_Hard.OnlyPushBackMultiClick_2:
                // The size-5 opener is the only unflagged entry in this case and the only size-5
                // entry anywhere in the method.
                SpawnInfo multiclick_Hard_SingleLine_Irregular_0 = new SpawnInfo(EEnemyType.PushbackMultiClick, Vector3.right * PushbackMulticlick_Distance, false,
                                                                                 PushbackMulticlick_Duration, SpawnSpeed_Medium, 5);

                // The upper entry sets the flag true and waits SpawnSpeed_Slow.
                SpawnInfo multiclick_Hard_SingleLine_Irregular_1 = new SpawnInfo(EEnemyType.PushbackMultiClick, TOP_RIGHT_RIGHT * PushbackMulticlick_Distance, true,
                                                                                 PushbackMulticlick_Duration, SpawnSpeed_Slow, 4);

                // The lower entry also sets the flag true and waits SpawnSpeed_Fast, so the two
                // size-4 enemies are not timed as a pair.
                SpawnInfo multiclick_Hard_SingleLine_Irregular_2 = new SpawnInfo(EEnemyType.PushbackMultiClick, BOT_RIGHT_RIGHT * PushbackMulticlick_Distance, true,
                                                                                 PushbackMulticlick_Duration, SpawnSpeed_Fast, 4);

                ret.AppendSpawnInfo(multiclick_Hard_SingleLine_Irregular_0);
                ret.AppendSpawnInfo(multiclick_Hard_SingleLine_Irregular_1);
                // Three entries. The delays sum to SpawnSpeed_Medium plus SpawnSpeed_Slow plus
                // SpawnSpeed_Fast.
                ret.AppendSpawnInfo(multiclick_Hard_SingleLine_Irregular_2);

                break;

            #endregion PushbackMulticlick

            #region Swipe

            // Eleven swipes sweep clockwise from straight up to below the horizontal. They use the
            // finer angle steps (…2 and …0_5 variants) between the main directions. Only the first
            // waits SpawnSpeed_Fast; the rest use SpawnSpeed_VeryFast3.
            case EWaveTypes_Hard.OnlySwipe_1:
                // Swipes pass Swipe_Distance and Swipe_Duration_Hard and never a size, so they use
                // the five-argument SpawnInfo constructor, as taps and rings do.
                SpawnInfo swipe_Hard_0_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                // Swipes mix the *2 and *0_5 direction constants with the plain ones. Keep each
                // constant in its slot, because the sweep depends on their angular order.
                SpawnInfo swipe_Hard_0_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // As the order of this sweep implies, each *2 constant sits on the axis side of
                // its base constant and each *0_5 constant on the TOP_RIGHT side. TOP_TOP_RIGHT2
                // falls between straight up and TOP_TOP_RIGHT, and TOP_TOP_RIGHT0_5 between
                // TOP_TOP_RIGHT and TOP_RIGHT.
                SpawnInfo swipe_Hard_0_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_0_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // TOP_RIGHT is the fifth of the eleven swipes, four steps after straight up and
                // four before straight right.
                SpawnInfo swipe_Hard_0_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_0_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_0_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_0_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight right is the ninth swipe, and two more follow below the horizontal.
                SpawnInfo swipe_Hard_0_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_0_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The sweep stops at BOT_RIGHT_RIGHT, two steps past the horizontal, so it is not
                // symmetric about Vector3.right.
                SpawnInfo swipe_Hard_0_12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // Numbering starts at _2 but every entry is appended, in order. The suffixes are
                // not offsets into anything.
                ret.AppendSpawnInfo(swipe_Hard_0_2);
                ret.AppendSpawnInfo(swipe_Hard_0_3);
                ret.AppendSpawnInfo(swipe_Hard_0_4);
                ret.AppendSpawnInfo(swipe_Hard_0_5);
                ret.AppendSpawnInfo(swipe_Hard_0_6);
                ret.AppendSpawnInfo(swipe_Hard_0_7);
                ret.AppendSpawnInfo(swipe_Hard_0_8);
                ret.AppendSpawnInfo(swipe_Hard_0_9);
                ret.AppendSpawnInfo(swipe_Hard_0_10);
                ret.AppendSpawnInfo(swipe_Hard_0_11);
                // Eleven entries. The delays sum to SpawnSpeed_Fast plus 10 ×
                // SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipe_Hard_0_12);

                break;

            // Mirror image of OnlySwipe_1 across the horizontal. It starts straight down and
            // sweeps counter-clockwise up to above the horizontal, with the same delays.
            case EWaveTypes_Hard.OnlySwipe_2:
                // Each entry uses the BOT_ constant with the same suffix as OnlySwipe_1 in the
                // same slot, and every delay matches slot for slot.
                SpawnInfo swipe_Hard_1_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                SpawnInfo swipe_Hard_1_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_1_4 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_1_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // BOT_RIGHT is four steps from straight down and four from straight right, as
                // TOP_RIGHT is in OnlySwipe_1.
                SpawnInfo swipe_Hard_1_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_1_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_1_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_1_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight right is again the ninth swipe, so both sweeps cross the horizontal at
                // the same point in the wave.
                SpawnInfo swipe_Hard_1_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_1_11 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The sweep ends two steps above the horizontal, at TOP_RIGHT_RIGHT.
                SpawnInfo swipe_Hard_1_12 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipe_Hard_1_2);
                ret.AppendSpawnInfo(swipe_Hard_1_3);
                ret.AppendSpawnInfo(swipe_Hard_1_4);
                ret.AppendSpawnInfo(swipe_Hard_1_5);
                ret.AppendSpawnInfo(swipe_Hard_1_6);
                ret.AppendSpawnInfo(swipe_Hard_1_7);
                ret.AppendSpawnInfo(swipe_Hard_1_8);
                ret.AppendSpawnInfo(swipe_Hard_1_9);
                ret.AppendSpawnInfo(swipe_Hard_1_10);
                ret.AppendSpawnInfo(swipe_Hard_1_11);
                // The delays sum to SpawnSpeed_Fast plus 10 × SpawnSpeed_VeryFast3, as in
                // OnlySwipe_1.
                ret.AppendSpawnInfo(swipe_Hard_1_12);
                break;

            // Swipes come in bottom/top pairs mirrored across the horizontal. They start at the
            // horizontal and spread toward the vertical. Each top entry has delay 0, so it is
            // scheduled with the bottom entry appended just before it.
            case EWaveTypes_Hard.OnlySwipe_3:
                // The straight-right opener is the only unpaired entry and the only one on
                // SpawnSpeed_Fast.
                SpawnInfo swipe_Hard_2_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Fast);

                // This pattern uses SpawnSpeed_VeryFast, not VeryFast3 as in the other swipe
                // sweeps.
                SpawnInfo swipe_Hard_2_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                // This is the zero-delay top half of the first pair. Its partner is
                // BOT_RIGHT_RIGHT2, appended just before it.
                SpawnInfo swipe_Hard_2_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, 0);

                SpawnInfo swipe_Hard_2_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                // TOP_RIGHT_RIGHT pairs with BOT_RIGHT_RIGHT. Each pair sits one step further from
                // the horizontal than the one before.
                SpawnInfo swipe_Hard_2_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, 0);

                SpawnInfo swipe_Hard_2_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo swipe_Hard_2_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, 0);

                SpawnInfo swipe_Hard_2_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                // The fourth pair reaches the *_RIGHT diagonals.
                SpawnInfo swipe_Hard_2_10 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, 0);

                SpawnInfo swipe_Hard_2_11 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                // The last pair stops at the *0_5 constants next to the vertical, so neither
                // straight up nor straight down is used.
                SpawnInfo swipe_Hard_2_12 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, 0);

                // Keep each bottom entry immediately before its zero-delay top partner.
                ret.AppendSpawnInfo(swipe_Hard_2_2);
                ret.AppendSpawnInfo(swipe_Hard_2_3);
                ret.AppendSpawnInfo(swipe_Hard_2_4);
                ret.AppendSpawnInfo(swipe_Hard_2_5);
                ret.AppendSpawnInfo(swipe_Hard_2_6);
                ret.AppendSpawnInfo(swipe_Hard_2_7);
                ret.AppendSpawnInfo(swipe_Hard_2_8);
                ret.AppendSpawnInfo(swipe_Hard_2_9);
                ret.AppendSpawnInfo(swipe_Hard_2_10);
                ret.AppendSpawnInfo(swipe_Hard_2_11);
                ret.AppendSpawnInfo(swipe_Hard_2_12);
                // Eleven entries in six delay groups. The delays sum to SpawnSpeed_Fast plus 5 ×
                // SpawnSpeed_VeryFast, and five entries pass 0.
                break;

            // Clockwise sweep from just right of straight up to just right of straight down,
            // passing through the horizontal. It is the same step spacing as OnlySwipe_1 but
            // centred on the right.
            case EWaveTypes_Hard.OnlySwipe_4:
                // The sweep starts one step right of straight up, at TOP_TOP_RIGHT0_5, on
                // SpawnSpeed_Fast.
                SpawnInfo swipe_Hard_3_0 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Fast);

                SpawnInfo swipe_Hard_3_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_3_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_3_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_3_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // Straight right is the sixth of eleven swipes, with five positions on each side,
                // so this sweep is symmetric about the horizontal.
                SpawnInfo swipe_Hard_3_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_3_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_3_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_3_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_3_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The sweep ends at BOT_BOT_RIGHT0_5, the mirror of the starting TOP_TOP_RIGHT0_5.
                SpawnInfo swipe_Hard_3_10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipe_Hard_3_0);
                ret.AppendSpawnInfo(swipe_Hard_3_1);
                ret.AppendSpawnInfo(swipe_Hard_3_2);
                ret.AppendSpawnInfo(swipe_Hard_3_3);
                ret.AppendSpawnInfo(swipe_Hard_3_4);
                ret.AppendSpawnInfo(swipe_Hard_3_5);
                ret.AppendSpawnInfo(swipe_Hard_3_6);
                ret.AppendSpawnInfo(swipe_Hard_3_7);
                ret.AppendSpawnInfo(swipe_Hard_3_8);
                ret.AppendSpawnInfo(swipe_Hard_3_9);
                ret.AppendSpawnInfo(swipe_Hard_3_10);

                // Eleven entries. The delays sum to SpawnSpeed_Fast plus 10 ×
                // SpawnSpeed_VeryFast3.
                break;

            // Reverse of OnlySwipe_4: from just right of straight down, counter-clockwise to just
            // right of straight up.
            case EWaveTypes_Hard.OnlySwipe_5:

                // The sweep opens where OnlySwipe_4 ends, again on SpawnSpeed_Fast.
                SpawnInfo swipe_Hard_4_0 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                SpawnInfo swipe_Hard_4_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_4_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_4_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_4_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight right sits sixth again, so both directions cross the horizontal at the
                // same point in the wave.
                SpawnInfo swipe_Hard_4_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_4_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_4_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_4_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_4_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The sweep closes where OnlySwipe_4 opens.
                SpawnInfo swipe_Hard_4_10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipe_Hard_4_0);
                ret.AppendSpawnInfo(swipe_Hard_4_1);
                ret.AppendSpawnInfo(swipe_Hard_4_2);
                ret.AppendSpawnInfo(swipe_Hard_4_3);
                ret.AppendSpawnInfo(swipe_Hard_4_4);
                ret.AppendSpawnInfo(swipe_Hard_4_5);
                ret.AppendSpawnInfo(swipe_Hard_4_6);
                ret.AppendSpawnInfo(swipe_Hard_4_7);
                ret.AppendSpawnInfo(swipe_Hard_4_8);
                ret.AppendSpawnInfo(swipe_Hard_4_9);
                // Same delay sum as OnlySwipe_4: SpawnSpeed_Fast plus 10 × SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipe_Hard_4_10);

                break;

            // Swipes oscillate in a narrow band near the top. The order is up, TOP_TOP_RIGHT2,
            // TOP_TOP_RIGHT, TOP_TOP_RIGHT2, up, repeated, so the direction zig-zags instead of
            // sweeping. Fourteen entries; only the first waits SpawnSpeed_Medium.
            case EWaveTypes_Hard.OnlySwipe_6:

                // Straight up appears four times, in slots 0, 4, 8 and 12, which makes the cycle
                // four entries long.
                SpawnInfo swipe_Hard_5_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                // TOP_TOP_RIGHT2 fills every odd slot, seven times in all, because it is the step
                // both into and out of TOP_TOP_RIGHT.
                SpawnInfo swipe_Hard_5_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // TOP_TOP_RIGHT, the far turning point, appears three times, in slots 2, 6 and 10.
                SpawnInfo swipe_Hard_5_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_5_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_5_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_5_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_5_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_5_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_5_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_5_9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_5_10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_5_11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_5_12 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The fourteenth entry stops on TOP_TOP_RIGHT2, one step into a fourth cycle.
                SpawnInfo swipe_Hard_5_13 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // Positions repeat, so the zig-zag depends entirely on this append order.
                ret.AppendSpawnInfo(swipe_Hard_5_0);
                ret.AppendSpawnInfo(swipe_Hard_5_1);
                ret.AppendSpawnInfo(swipe_Hard_5_2);
                ret.AppendSpawnInfo(swipe_Hard_5_3);
                ret.AppendSpawnInfo(swipe_Hard_5_4);
                ret.AppendSpawnInfo(swipe_Hard_5_5);
                ret.AppendSpawnInfo(swipe_Hard_5_6);
                ret.AppendSpawnInfo(swipe_Hard_5_7);
                ret.AppendSpawnInfo(swipe_Hard_5_8);
                ret.AppendSpawnInfo(swipe_Hard_5_9);
                ret.AppendSpawnInfo(swipe_Hard_5_10);
                ret.AppendSpawnInfo(swipe_Hard_5_11);
                ret.AppendSpawnInfo(swipe_Hard_5_12);
                // The delays sum to SpawnSpeed_Medium plus 13 × SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipe_Hard_5_13);

                break;

            // Zig-zag around the horizontal. Straight right alternates with TOP_RIGHT_RIGHT2 and
            // BOT_RIGHT_RIGHT2: right, up-side, right, down-side, and so on, fourteen entries in
            // all.
            case EWaveTypes_Hard.OnlySwipe_7:
                // Straight right fills every even slot, seven of the fourteen entries.
                SpawnInfo swipe_Hard_6_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                // TOP_RIGHT_RIGHT2 appears in slots 1, 5, 9 and 13, four times.
                SpawnInfo swipe_Hard_6_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // BOT_RIGHT_RIGHT2 appears in slots 3, 7 and 11, three times, so the upper side
                // gets one more swipe than the lower.
                SpawnInfo swipe_Hard_6_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_6_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_6_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_6_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_6_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_6_12 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The last entry is on the upper side, so the wave ends off the horizontal.
                SpawnInfo swipe_Hard_6_13 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipe_Hard_6_0);
                ret.AppendSpawnInfo(swipe_Hard_6_1);
                ret.AppendSpawnInfo(swipe_Hard_6_2);
                ret.AppendSpawnInfo(swipe_Hard_6_3);
                ret.AppendSpawnInfo(swipe_Hard_6_4);
                ret.AppendSpawnInfo(swipe_Hard_6_5);
                ret.AppendSpawnInfo(swipe_Hard_6_6);
                ret.AppendSpawnInfo(swipe_Hard_6_7);
                ret.AppendSpawnInfo(swipe_Hard_6_8);
                ret.AppendSpawnInfo(swipe_Hard_6_9);
                ret.AppendSpawnInfo(swipe_Hard_6_10);
                ret.AppendSpawnInfo(swipe_Hard_6_11);
                ret.AppendSpawnInfo(swipe_Hard_6_12);
                // The delays sum to SpawnSpeed_Medium plus 13 × SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipe_Hard_6_13);

                break;

            // Mirror of OnlySwipe_6 across the horizontal: a zig-zag near straight down using
            // BOT_BOT_RIGHT2 and BOT_BOT_RIGHT.
            case EWaveTypes_Hard.OnlySwipe_8:
                // Straight down appears in slots 0, 4, 8 and 12, matching straight up in
                // OnlySwipe_6.
                SpawnInfo swipe_Hard_7_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipe_Hard_7_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // BOT_BOT_RIGHT is the far turning point, in slots 2, 6 and 10.
                SpawnInfo swipe_Hard_7_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_7_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_7_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_7_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_7_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_7_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_7_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_7_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                         false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_7_10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipe_Hard_7_11 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipe_Hard_7_12 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The wave ends on BOT_BOT_RIGHT2, as OnlySwipe_6 ends on its TOP counterpart.
                SpawnInfo swipe_Hard_7_13 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                          false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipe_Hard_7_0);
                ret.AppendSpawnInfo(swipe_Hard_7_1);
                ret.AppendSpawnInfo(swipe_Hard_7_2);
                ret.AppendSpawnInfo(swipe_Hard_7_3);
                ret.AppendSpawnInfo(swipe_Hard_7_4);
                ret.AppendSpawnInfo(swipe_Hard_7_5);
                ret.AppendSpawnInfo(swipe_Hard_7_6);
                ret.AppendSpawnInfo(swipe_Hard_7_7);
                ret.AppendSpawnInfo(swipe_Hard_7_8);
                ret.AppendSpawnInfo(swipe_Hard_7_9);
                ret.AppendSpawnInfo(swipe_Hard_7_10);
                ret.AppendSpawnInfo(swipe_Hard_7_11);
                ret.AppendSpawnInfo(swipe_Hard_7_12);
                // The delays sum to SpawnSpeed_Medium plus 13 × SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipe_Hard_7_13);

                break;

            #endregion Swipe

            #region Swap

            // Swap enemies with size 4. A slow first swap straight up is followed by two fast ones
            // stepping toward the upper right.
            case EWaveTypes_Hard.OnlySwap_1:
                // Every swap in this region passes Swap_Distance, Swap_Duration_Hard and size 4,
                // so only position, flag and delay vary.
                SpawnInfo swap_Hard_3_0 = new SpawnInfo(EEnemyType.Swap, Vector3.up * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Slow, 4);

                // Both follow-up swaps wait SpawnSpeed_Fast.
                SpawnInfo swap_Hard_3_1 = new SpawnInfo(EEnemyType.Swap, TOP_TOP_RIGHT2 * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Fast, 4);
                SpawnInfo swap_Hard_3_2 = new SpawnInfo(EEnemyType.Swap, TOP_TOP_RIGHT * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Fast, 4);

                ret.AppendSpawnInfo(swap_Hard_3_0);
                ret.AppendSpawnInfo(swap_Hard_3_1);
                // Three entries. The delays sum to SpawnSpeed_Slow plus 2 × SpawnSpeed_Fast.
                ret.AppendSpawnInfo(swap_Hard_3_2);

                break;

            // Mirror of OnlySwap_1 across the horizontal, starting straight down.
            case EWaveTypes_Hard.OnlySwap_2:
                // Straight down, with the same Slow-then-Fast timing as OnlySwap_1.
                SpawnInfo swap_Hard_4_0 = new SpawnInfo(EEnemyType.Swap, Vector3.down * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Slow, 4);

                SpawnInfo swap_Hard_4_1 = new SpawnInfo(EEnemyType.Swap, BOT_BOT_RIGHT2 * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Fast, 4);

                SpawnInfo swap_Hard_4_2 = new SpawnInfo(EEnemyType.Swap, BOT_BOT_RIGHT * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Fast, 4);

                ret.AppendSpawnInfo(swap_Hard_4_0);
                ret.AppendSpawnInfo(swap_Hard_4_1);
                // Same delay sum as OnlySwap_1.
                ret.AppendSpawnInfo(swap_Hard_4_2);

                break;

            // The first swap is at right. The next two, at the lower and upper off-horizontal
            // angles, have the mirroring flag set, unlike OnlySwap_1 and OnlySwap_2.
            case EWaveTypes_Hard.OnlySwap_3:
                // The opener straight right is the only entry in this case with the flag false.
                SpawnInfo swap_Hard_5_0 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Slow, 4);

                // The lower entry is appended before the upper one, unlike OnlySwap_4, which puts
                // TOP before BOT.
                SpawnInfo swap_Hard_5_1 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT_RIGHT * Swap_Distance,
                                                        true, Swap_Duration_Hard, SpawnSpeed_Fast, 4);
                SpawnInfo swap_Hard_5_2 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT_RIGHT * Swap_Distance,
                                                        true, Swap_Duration_Hard, SpawnSpeed_Fast, 4);

                ret.AppendSpawnInfo(swap_Hard_5_0);
                ret.AppendSpawnInfo(swap_Hard_5_1);
                // The delays sum to SpawnSpeed_Slow plus 2 × SpawnSpeed_Fast.
                ret.AppendSpawnInfo(swap_Hard_5_2);

                break;

            // Like OnlySwap_3 but the follow-up swaps sit at the wider diagonals (TOP_RIGHT and
            // BOT_RIGHT), still mirrored.
            case EWaveTypes_Hard.OnlySwap_4:
                SpawnInfo swap_Hard_6_0 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Slow, 4);

                // Here the upper flagged swap comes first.
                SpawnInfo swap_Hard_6_1 = new SpawnInfo(EEnemyType.Swap, TOP_RIGHT * Swap_Distance,
                                                        true, Swap_Duration_Hard, SpawnSpeed_Fast, 4);
                SpawnInfo swap_Hard_6_2 = new SpawnInfo(EEnemyType.Swap, BOT_RIGHT * Swap_Distance,
                                                        true, Swap_Duration_Hard, SpawnSpeed_Fast, 4);

                ret.AppendSpawnInfo(swap_Hard_6_0);
                ret.AppendSpawnInfo(swap_Hard_6_1);
                // Same delay sum as OnlySwap_3.
                ret.AppendSpawnInfo(swap_Hard_6_2);

                break;

            // Two swaps at the same right-hand position. The first has delay 0, so it appears at
            // once, and the second follows after SpawnSpeed_Medium.
            case EWaveTypes_Hard.OnlySwap_5:

                // Both swaps share position, flag, duration and size, so delay and append order
                // are the only differences between them.
                SpawnInfo swap_Hard_7_0 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance,
                                                        false, Swap_Duration_Hard, 0, 4);

                SpawnInfo swap_Hard_7_1 = new SpawnInfo(EEnemyType.Swap, Vector3.right * Swap_Distance,
                                                        false, Swap_Duration_Hard, SpawnSpeed_Medium, 4);

                ret.AppendSpawnInfo(swap_Hard_7_0);
                ret.AppendSpawnInfo(swap_Hard_7_1);
                // Two entries. The delays sum to SpawnSpeed_Medium alone.
                break;

            #endregion Swap

            #region Combo

            // Mixes enemy types, and each uses its own distance and duration constants
            // (OneClick_*, Multiclick_*, Swap_*). Copying an entry to another type needs both
            // changed together. Order: slow tap at right, then size-2 and size-3 multi-clicks
            // moving up, then a size-4 swap.
            case EWaveTypes_Hard.SwapAndTaps_1:
                // The tap passes five arguments and no size, as every SingleClick entry does.
                SpawnInfo swapTap_Stable_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                           false, OneClick_Duration, SpawnSpeed_Slow);

                // Sizes rise by one per entry, 2, 3 and then 4 for the swap, while the direction
                // steps from TOP_RIGHT_RIGHT toward the vertical.
                SpawnInfo swapTap_Stable_1 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance,
                                                           false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                SpawnInfo swapTap_Stable_2 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT * Multiclick_Distance,
                                                           false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                // The swap is the only entry on SpawnSpeed_Medium.
                SpawnInfo swapTap_Stable_3 = new SpawnInfo(EEnemyType.Swap, TOP_TOP_RIGHT * Swap_Distance,
                                                           false, Swap_Duration_Hard, SpawnSpeed_Medium, 4);

                ret.AppendSpawnInfo(swapTap_Stable_0);
                ret.AppendSpawnInfo(swapTap_Stable_1);
                ret.AppendSpawnInfo(swapTap_Stable_2);
                // Four entries. The delays sum to SpawnSpeed_Slow plus 2 × SpawnSpeed_Fast plus
                // SpawnSpeed_Medium.
                ret.AppendSpawnInfo(swapTap_Stable_3);

                break;

            // Lower-half mirror of SwapAndTaps_1, with the same types, sizes and delays.
            case EWaveTypes_Hard.SwapAndTaps_2:
                // The straight-right tap is the same as in SwapAndTaps_1. Only the three later
                // entries move to the lower half.
                SpawnInfo swapTap_Stable_4_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                             false, OneClick_Duration, SpawnSpeed_Slow);

                SpawnInfo swapTap_Stable_4_1 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance,
                                                             false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                SpawnInfo swapTap_Stable_4_2 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT * Multiclick_Distance,
                                                             false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                // BOT_BOT_RIGHT mirrors the TOP_TOP_RIGHT swap of SwapAndTaps_1.
                SpawnInfo swapTap_Stable_4_3 = new SpawnInfo(EEnemyType.Swap, BOT_BOT_RIGHT * Swap_Distance,
                                                             false, Swap_Duration_Hard, SpawnSpeed_Medium, 4);

                ret.AppendSpawnInfo(swapTap_Stable_4_0);
                ret.AppendSpawnInfo(swapTap_Stable_4_1);
                ret.AppendSpawnInfo(swapTap_Stable_4_2);
                // Same delay sum as SwapAndTaps_1.
                ret.AppendSpawnInfo(swapTap_Stable_4_3);

                break;

            #region Ring

            // Opens with a mirrored ring at the centre on SpawnSpeed_Slow. Twelve VeryFast3 swipes
            // then sweep clockwise from straight up to below the horizontal.
            case EWaveTypes_Hard.Combo_SwipeAndRing_1:
                // The ring carries the only SpawnSpeed_Slow delay. Every swipe after it uses
                // SpawnSpeed_VeryFast3, the first one included.
                SpawnInfo swipeAndRing_0_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Slow);

                SpawnInfo swipeAndRing_0_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_0_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_0_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The swipe positions follow OnlySwipe_1 slot for slot up to BOT_RIGHT_RIGHT.
                SpawnInfo swipeAndRing_0_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_0_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_0_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_0_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_0_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_0_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_0_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_0_12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // BOT_RIGHT_RIGHT0_5 adds one step beyond where OnlySwipe_1 ends, making twelve
                // swipes.
                SpawnInfo swipeAndRing_0_13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_0_1);
                ret.AppendSpawnInfo(swipeAndRing_0_2);
                ret.AppendSpawnInfo(swipeAndRing_0_3);
                ret.AppendSpawnInfo(swipeAndRing_0_4);
                ret.AppendSpawnInfo(swipeAndRing_0_5);
                ret.AppendSpawnInfo(swipeAndRing_0_6);
                ret.AppendSpawnInfo(swipeAndRing_0_7);
                ret.AppendSpawnInfo(swipeAndRing_0_8);
                ret.AppendSpawnInfo(swipeAndRing_0_9);
                ret.AppendSpawnInfo(swipeAndRing_0_10);
                ret.AppendSpawnInfo(swipeAndRing_0_11);
                ret.AppendSpawnInfo(swipeAndRing_0_12);
                // Thirteen entries. The delays sum to SpawnSpeed_Slow plus 12 ×
                // SpawnSpeed_VeryFast3.
                ret.AppendSpawnInfo(swipeAndRing_0_13);
                break;

            // Same as Combo_SwipeAndRing_1 but the swipe sweep starts straight down and runs
            // counter-clockwise.
            case EWaveTypes_Hard.Combo_SwipeAndRing_2:
                // Same opening ring as Combo_SwipeAndRing_1.
                SpawnInfo swipeAndRing_1_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Slow);

                // The swipes follow OnlySwipe_2 slot for slot.
                SpawnInfo swipeAndRing_1_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_1_4 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_1_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_1_11 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_1_12 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The sweep ends one step past OnlySwipe_2, at TOP_RIGHT_RIGHT0_5.
                SpawnInfo swipeAndRing_1_13 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_1_1);
                ret.AppendSpawnInfo(swipeAndRing_1_2);
                ret.AppendSpawnInfo(swipeAndRing_1_3);
                ret.AppendSpawnInfo(swipeAndRing_1_4);
                ret.AppendSpawnInfo(swipeAndRing_1_5);
                ret.AppendSpawnInfo(swipeAndRing_1_6);
                ret.AppendSpawnInfo(swipeAndRing_1_7);
                ret.AppendSpawnInfo(swipeAndRing_1_8);
                ret.AppendSpawnInfo(swipeAndRing_1_9);
                ret.AppendSpawnInfo(swipeAndRing_1_10);
                ret.AppendSpawnInfo(swipeAndRing_1_11);
                ret.AppendSpawnInfo(swipeAndRing_1_12);
                // Same delay sum as Combo_SwipeAndRing_1.
                ret.AppendSpawnInfo(swipeAndRing_1_13);
                break;

            // The ring-then-sweep is split by a second ring in the middle. That ring has delay 0,
            // so it is scheduled with the swipe straight right before it. The sweep then continues
            // into the lower half.
            case EWaveTypes_Hard.Combo_SwipeAndRing_3:
                // The opening ring waits SpawnSpeed_Slow and, like the middle ring, sets the flag
                // true.
                SpawnInfo swipeAndRing_2_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Slow);

                // The sweep starts at TOP_RIGHT rather than straight up.
                SpawnInfo swipeAndRing_2_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_2_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_2_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_2_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // This is the fifth swipe. The zero-delay ring is appended right after it.
                SpawnInfo swipeAndRing_2_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // Zero delay ties this ring to the preceding swipe. Moving it in the append order
                // moves which swipe it pairs with.
                SpawnInfo swipeAndRing_2_7 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, 0);

                // After the ring, the sweep continues below the horizontal one step at a time.
                SpawnInfo swipeAndRing_2_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_2_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_2_10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_2_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The sweep ends at BOT_BOT_RIGHT0_5. It spans four steps above straight right and
                // five below it.
                SpawnInfo swipeAndRing_2_12 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                            false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_2_1);
                ret.AppendSpawnInfo(swipeAndRing_2_2);
                ret.AppendSpawnInfo(swipeAndRing_2_3);
                ret.AppendSpawnInfo(swipeAndRing_2_4);
                ret.AppendSpawnInfo(swipeAndRing_2_5);
                ret.AppendSpawnInfo(swipeAndRing_2_6);
                ret.AppendSpawnInfo(swipeAndRing_2_7);
                ret.AppendSpawnInfo(swipeAndRing_2_8);
                ret.AppendSpawnInfo(swipeAndRing_2_9);
                ret.AppendSpawnInfo(swipeAndRing_2_10);
                ret.AppendSpawnInfo(swipeAndRing_2_11);
                ret.AppendSpawnInfo(swipeAndRing_2_12);
                // Twelve entries, ten of them swipes. The delays sum to SpawnSpeed_Slow plus 10 ×
                // SpawnSpeed_VeryFast3.
                break;

            // Two rings, the second unmirrored with delay 0, so both are scheduled together. A
            // counter-clockwise swipe sweep follows, from just above the horizontal up to straight
            // up.
            case EWaveTypes_Hard.Combo_SwipeAndRing_4:
                // The two rings differ only in the flag. The false one passes 0.
                SpawnInfo swipeAndRing_3_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo swipeAndRing_3_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                // The first swipe restarts on SpawnSpeed_Medium.
                SpawnInfo swipeAndRing_3_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipeAndRing_3_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_3_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_3_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_3_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_3_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_3_8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The sweep ends straight up, after eight swipes in all.
                SpawnInfo swipeAndRing_3_9 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_3_0);
                ret.AppendSpawnInfo(swipeAndRing_3_1);
                ret.AppendSpawnInfo(swipeAndRing_3_2);
                ret.AppendSpawnInfo(swipeAndRing_3_3);
                ret.AppendSpawnInfo(swipeAndRing_3_4);
                ret.AppendSpawnInfo(swipeAndRing_3_5);
                ret.AppendSpawnInfo(swipeAndRing_3_6);
                ret.AppendSpawnInfo(swipeAndRing_3_7);
                ret.AppendSpawnInfo(swipeAndRing_3_8);
                ret.AppendSpawnInfo(swipeAndRing_3_9);
                // Ten entries. The delays sum to 2 × SpawnSpeed_Medium plus 7 ×
                // SpawnSpeed_VeryFast3.
                break;

            // Lower-half counterpart of Combo_SwipeAndRing_4: paired rings, then a sweep from just
            // below the horizontal down to straight down.
            case EWaveTypes_Hard.Combo_SwipeAndRing_5:
                // Same ring pair as Combo_SwipeAndRing_4.
                SpawnInfo swipeAndRing_4_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);
                SpawnInfo swipeAndRing_4_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                // BOT_RIGHT_RIGHT2 replaces TOP_RIGHT_RIGHT2 as the first swipe delayed by
                // SpawnSpeed_Medium.
                SpawnInfo swipeAndRing_4_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipeAndRing_4_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_4_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_4_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_4_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_4_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_4_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The sweep ends straight down.
                SpawnInfo swipeAndRing_4_9 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_4_0);
                ret.AppendSpawnInfo(swipeAndRing_4_1);
                ret.AppendSpawnInfo(swipeAndRing_4_2);
                ret.AppendSpawnInfo(swipeAndRing_4_3);
                ret.AppendSpawnInfo(swipeAndRing_4_4);
                ret.AppendSpawnInfo(swipeAndRing_4_5);
                ret.AppendSpawnInfo(swipeAndRing_4_6);
                ret.AppendSpawnInfo(swipeAndRing_4_7);
                ret.AppendSpawnInfo(swipeAndRing_4_8);
                ret.AppendSpawnInfo(swipeAndRing_4_9);
                // Same delay sum as Combo_SwipeAndRing_4.
                break;

            // A ring, a clockwise sweep from just right of straight down up to just above the
            // horizontal, then a closing ring on SpawnSpeed_Fast.
            case EWaveTypes_Hard.Combo_SwipeAndRing_6:
                // The opening ring waits SpawnSpeed_Medium.
                SpawnInfo swipeAndRing_5_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Medium);

                // The first swipe waits SpawnSpeed_Fast, and the rest wait SpawnSpeed_VeryFast3.
                SpawnInfo swipeAndRing_5_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Fast);

                SpawnInfo swipeAndRing_5_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_5_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_5_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_5_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_5_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The last swipe stops one step above the horizontal.
                SpawnInfo swipeAndRing_5_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The closing ring also sets the flag true, matching the opener.
                SpawnInfo swipeAndRing_5_8 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(swipeAndRing_5_0);
                ret.AppendSpawnInfo(swipeAndRing_5_1);
                ret.AppendSpawnInfo(swipeAndRing_5_2);
                ret.AppendSpawnInfo(swipeAndRing_5_3);
                ret.AppendSpawnInfo(swipeAndRing_5_4);
                ret.AppendSpawnInfo(swipeAndRing_5_5);
                ret.AppendSpawnInfo(swipeAndRing_5_6);
                ret.AppendSpawnInfo(swipeAndRing_5_7);
                ret.AppendSpawnInfo(swipeAndRing_5_8);
                // Nine entries. The delays sum to SpawnSpeed_Medium plus 2 × SpawnSpeed_Fast plus
                // 6 × SpawnSpeed_VeryFast3.
                break;

            // Three blocks split by rings: ring, a short sweep near the top, an unmirrored ring, a
            // short sweep near the bottom, then a final ring. The swipes use SpawnSpeed_VeryFast
            // here.
            case EWaveTypes_Hard.Combo_SwipeAndRing_7:
                // Every ring here waits SpawnSpeed_Fast, and their flags run true, false, true.
                SpawnInfo swipeAndRing_6_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);

                // Each swipe block opens on SpawnSpeed_Medium at the vertical.
                SpawnInfo swipeAndRing_6_1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipeAndRing_6_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo swipeAndRing_6_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);

                // The upper block stops at TOP_TOP_RIGHT0_5, after four swipes.
                SpawnInfo swipeAndRing_6_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);

                // The middle ring is the only ring in this case with the flag false.
                SpawnInfo swipeAndRing_6_5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, SpawnSpeed_Fast);

                // The lower block mirrors the upper one across the horizontal, with the same
                // delays.
                SpawnInfo swipeAndRing_6_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipeAndRing_6_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                SpawnInfo swipeAndRing_6_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);

                SpawnInfo swipeAndRing_6_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);

                // The closing ring restores the flag to true.
                SpawnInfo swipeAndRing_6_10 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(swipeAndRing_6_0);
                ret.AppendSpawnInfo(swipeAndRing_6_1);
                ret.AppendSpawnInfo(swipeAndRing_6_2);
                ret.AppendSpawnInfo(swipeAndRing_6_3);
                ret.AppendSpawnInfo(swipeAndRing_6_4);
                ret.AppendSpawnInfo(swipeAndRing_6_5);
                ret.AppendSpawnInfo(swipeAndRing_6_6);
                ret.AppendSpawnInfo(swipeAndRing_6_7);
                ret.AppendSpawnInfo(swipeAndRing_6_8);
                ret.AppendSpawnInfo(swipeAndRing_6_9);
                ret.AppendSpawnInfo(swipeAndRing_6_10);

                // Eleven entries. The delays sum to 3 × SpawnSpeed_Fast plus 2 × SpawnSpeed_Medium
                // plus 6 × SpawnSpeed_VeryFast.
                break;

            // The swipe sweep goes down to straight down and then retraces the same positions with
            // the mirroring flag set. The second half runs on the mirrored side back up to
            // BOT_RIGHT.
            case EWaveTypes_Hard.Combo_SwipeAndRing_8:
                // The opening ring waits SpawnSpeed_Slow and sets the flag true.
                SpawnInfo swipeAndRing_7_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Slow);

                // The unflagged half runs from BOT_RIGHT to straight down in five swipes.
                SpawnInfo swipeAndRing_7_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_7_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_7_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_7_4 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight down closes the unflagged half. The next entry repeats this position
                // with the flag true.
                SpawnInfo swipeAndRing_7_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The flag switches to true from here, so this is the first swipe on the mirrored
                // side.
                SpawnInfo swipeAndRing_7_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The flagged half walks the same constants in reverse order.
                SpawnInfo swipeAndRing_7_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_7_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_7_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The wave ends at BOT_RIGHT on the flagged side, the position that opened the
                // unflagged half.
                SpawnInfo swipeAndRing_7_10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                            true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_7_0);
                ret.AppendSpawnInfo(swipeAndRing_7_1);
                ret.AppendSpawnInfo(swipeAndRing_7_2);
                ret.AppendSpawnInfo(swipeAndRing_7_3);
                ret.AppendSpawnInfo(swipeAndRing_7_4);
                ret.AppendSpawnInfo(swipeAndRing_7_5);
                ret.AppendSpawnInfo(swipeAndRing_7_6);
                ret.AppendSpawnInfo(swipeAndRing_7_7);
                ret.AppendSpawnInfo(swipeAndRing_7_8);
                ret.AppendSpawnInfo(swipeAndRing_7_9);
                ret.AppendSpawnInfo(swipeAndRing_7_10);
                // Eleven entries. The delays sum to SpawnSpeed_Slow plus 10 ×
                // SpawnSpeed_VeryFast3, and every swipe has the same delay, so the flag switch
                // gets no extra gap.
                break;

            // Upper-half counterpart of Combo_SwipeAndRing_8: out to straight up, then back along
            // the mirrored side.
            case EWaveTypes_Hard.Combo_SwipeAndRing_9:
                // Same slow opening ring as Combo_SwipeAndRing_8.
                SpawnInfo swipeAndRing_8_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Slow);

                SpawnInfo swipeAndRing_8_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_8_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_8_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_8_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight up ends the unflagged half, and the next entry repeats it with the flag
                // true.
                SpawnInfo swipeAndRing_8_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_8_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_8_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_8_8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_8_9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The wave ends at TOP_RIGHT on the flagged side.
                SpawnInfo swipeAndRing_8_10 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                            true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_8_0);
                ret.AppendSpawnInfo(swipeAndRing_8_1);
                ret.AppendSpawnInfo(swipeAndRing_8_2);
                ret.AppendSpawnInfo(swipeAndRing_8_3);
                ret.AppendSpawnInfo(swipeAndRing_8_4);
                ret.AppendSpawnInfo(swipeAndRing_8_5);
                ret.AppendSpawnInfo(swipeAndRing_8_6);
                ret.AppendSpawnInfo(swipeAndRing_8_7);
                ret.AppendSpawnInfo(swipeAndRing_8_8);
                ret.AppendSpawnInfo(swipeAndRing_8_9);
                ret.AppendSpawnInfo(swipeAndRing_8_10);
                // Same delay sum as Combo_SwipeAndRing_8.
                break;

            // Paired rings (the second has delay 0), an unmirrored sweep up to straight up, then a
            // mirrored sweep from straight down back to BOT_RIGHT.
            case EWaveTypes_Hard.Combo_SwipeAndRing_10:
                // The first ring waits SpawnSpeed_Fast, and the false one after it passes 0.
                SpawnInfo swipeAndRing_9_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);
                SpawnInfo swipeAndRing_9_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                // The unflagged half starts at TOP_RIGHT on SpawnSpeed_Medium.
                SpawnInfo swipeAndRing_9_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_Medium);

                SpawnInfo swipeAndRing_9_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_9_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_9_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // Straight up closes the unflagged half after five swipes.
                SpawnInfo swipeAndRing_9_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                           false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The mirrored half restarts on SpawnSpeed_Medium, giving a longer gap before the
                // direction flips.
                SpawnInfo swipeAndRing_9_7 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_Medium);
                // The flagged half walks the bottom constants, not the top ones the unflagged half
                // used.
                SpawnInfo swipeAndRing_9_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo swipeAndRing_9_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                           true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo swipeAndRing_9_10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                            true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The wave ends at BOT_RIGHT with the flag true.
                SpawnInfo swipeAndRing_9_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                            true, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                ret.AppendSpawnInfo(swipeAndRing_9_0);
                ret.AppendSpawnInfo(swipeAndRing_9_1);
                ret.AppendSpawnInfo(swipeAndRing_9_2);
                ret.AppendSpawnInfo(swipeAndRing_9_3);
                ret.AppendSpawnInfo(swipeAndRing_9_4);
                ret.AppendSpawnInfo(swipeAndRing_9_5);
                ret.AppendSpawnInfo(swipeAndRing_9_6);
                ret.AppendSpawnInfo(swipeAndRing_9_7);
                ret.AppendSpawnInfo(swipeAndRing_9_8);
                ret.AppendSpawnInfo(swipeAndRing_9_9);
                ret.AppendSpawnInfo(swipeAndRing_9_10);
                ret.AppendSpawnInfo(swipeAndRing_9_11);
                // Twelve entries. The delays sum to SpawnSpeed_Fast plus 2 × SpawnSpeed_Medium
                // plus 8 × SpawnSpeed_VeryFast3.
                break;

            #endregion Ring

            #region Tap

            // Both opening rings have delay 0, so they appear at once at wave start. Three
            // mirrored tap pairs follow, and each mirrored twin also has delay 0.
            case EWaveTypes_Hard.Combo_TapAndRing_1:
                // Both rings pass 0 and differ only in the flag.
                SpawnInfo tapAndRing_0_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, 0);
                SpawnInfo tapAndRing_0_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration_Hard, 0);

                // Each pair's unflagged tap waits SpawnSpeed_Medium, so every pair opens on the
                // same delay.
                SpawnInfo tapAndRing_0_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                // Same position as the tap above, with the flag true and delay 0.
                SpawnInfo tapAndRing_0_3 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                // The second pair moves up to TOP_RIGHT_RIGHT.
                SpawnInfo tapAndRing_0_4 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_0_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                // The third pair moves to BOT_RIGHT_RIGHT, on the other side of the horizontal.
                SpawnInfo tapAndRing_0_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_0_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                ret.AppendSpawnInfo(tapAndRing_0_0);
                ret.AppendSpawnInfo(tapAndRing_0_1);
                ret.AppendSpawnInfo(tapAndRing_0_2);
                ret.AppendSpawnInfo(tapAndRing_0_3);
                ret.AppendSpawnInfo(tapAndRing_0_4);
                ret.AppendSpawnInfo(tapAndRing_0_5);
                ret.AppendSpawnInfo(tapAndRing_0_6);
                // Eight entries. The delays sum to 3 × SpawnSpeed_Medium.
                ret.AppendSpawnInfo(tapAndRing_0_7);

                break;

            // Five taps sweep from straight down to straight right. The first has delay 0. A
            // mirrored ring closes the wave.
            case EWaveTypes_Hard.Combo_TapAndRing_2:
                // The first tap passes 0.
                SpawnInfo tapAndRing_1_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                         false, OneClick_Duration, 0);

                // The four remaining taps step toward the horizontal on SpawnSpeed_VeryFast.
                SpawnInfo tapAndRing_1_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_1_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_1_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_1_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                // The ring is appended last and waits SpawnSpeed_Fast.
                SpawnInfo tapAndRing_1_5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(tapAndRing_1_0);
                ret.AppendSpawnInfo(tapAndRing_1_1);
                ret.AppendSpawnInfo(tapAndRing_1_2);
                ret.AppendSpawnInfo(tapAndRing_1_3);
                ret.AppendSpawnInfo(tapAndRing_1_4);
                // Six entries. The delays sum to 4 × SpawnSpeed_VeryFast plus SpawnSpeed_Fast.
                ret.AppendSpawnInfo(tapAndRing_1_5);

                break;

            // Upper-half counterpart of Combo_TapAndRing_2.
            case EWaveTypes_Hard.Combo_TapAndRing_3:
                // TOP constants replace the BOT constants of Combo_TapAndRing_2 slot for slot.
                SpawnInfo tapAndRing_2_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                         false, OneClick_Duration, 0);

                SpawnInfo tapAndRing_2_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_2_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_2_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_2_4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_2_5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(tapAndRing_2_0);
                ret.AppendSpawnInfo(tapAndRing_2_1);
                ret.AppendSpawnInfo(tapAndRing_2_2);
                ret.AppendSpawnInfo(tapAndRing_2_3);
                ret.AppendSpawnInfo(tapAndRing_2_4);
                ret.AppendSpawnInfo(tapAndRing_2_5);
                // Same delay sum as Combo_TapAndRing_2.
                break;

            // A zero-delay opening ring, three taps in the upper half, a ring on
            // SpawnSpeed_VeryFast, then three taps in the lower half.
            case EWaveTypes_Hard.Combo_TapAndRing_4:
                // This opening ring passes 0.
                SpawnInfo tapAndRing_3_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, 0);

                // The upper block starts at TOP_TOP_RIGHT on SpawnSpeed_Medium and ends at
                // TOP_RIGHT_RIGHT.
                SpawnInfo tapAndRing_3_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_3_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_3_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                // The middle ring waits SpawnSpeed_VeryFast, the same as the taps around it.
                SpawnInfo tapAndRing_3_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast);

                // The lower block restarts on SpawnSpeed_Medium and mirrors the upper block's
                // constants.
                SpawnInfo tapAndRing_3_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo tapAndRing_3_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_3_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(tapAndRing_3_0);
                ret.AppendSpawnInfo(tapAndRing_3_1);
                ret.AppendSpawnInfo(tapAndRing_3_2);
                ret.AppendSpawnInfo(tapAndRing_3_3);
                ret.AppendSpawnInfo(tapAndRing_3_4);
                ret.AppendSpawnInfo(tapAndRing_3_5);
                ret.AppendSpawnInfo(tapAndRing_3_6);
                ret.AppendSpawnInfo(tapAndRing_3_7);
                // Eight entries. The delays sum to 2 × SpawnSpeed_Medium plus 5 ×
                // SpawnSpeed_VeryFast.
                break;

            // Same as Combo_TapAndRing_4 with the tap halves swapped: lower half first, then
            // upper.
            case EWaveTypes_Hard.Combo_TapAndRing_5:
                // Same opening ring as Combo_TapAndRing_4.
                SpawnInfo tapAndRing_4_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, 0);

                SpawnInfo tapAndRing_4_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_4_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_4_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                // Same middle ring, now between the lower and upper blocks.
                SpawnInfo tapAndRing_4_4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, SpawnSpeed_VeryFast);

                SpawnInfo tapAndRing_4_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo tapAndRing_4_6 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo tapAndRing_4_7 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(tapAndRing_4_0);
                ret.AppendSpawnInfo(tapAndRing_4_1);
                ret.AppendSpawnInfo(tapAndRing_4_2);
                ret.AppendSpawnInfo(tapAndRing_4_3);
                ret.AppendSpawnInfo(tapAndRing_4_4);
                ret.AppendSpawnInfo(tapAndRing_4_5);
                ret.AppendSpawnInfo(tapAndRing_4_6);
                ret.AppendSpawnInfo(tapAndRing_4_7);
                // Same delay sum as Combo_TapAndRing_4.
                break;

            // After a zero-delay ring, each upper tap is paired with a mirrored lower tap at delay
            // 0, stepping from the vertical toward the diagonal.
            case EWaveTypes_Hard.Combo_TapAndRing_6:
                SpawnInfo tapAndRing_5_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration_Hard, 0);

                // Every upper tap waits SpawnSpeed_Medium.
                SpawnInfo tapAndRing_5_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                // The partner changes both the constant to BOT and the flag to true, unlike
                // BothSide_3, where the twin keeps the same position.
                SpawnInfo tapAndRing_5_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                SpawnInfo tapAndRing_5_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_5_4 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                // The third pair reaches the *_RIGHT diagonals.
                SpawnInfo tapAndRing_5_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                         false, OneClick_Duration, SpawnSpeed_Medium);
                SpawnInfo tapAndRing_5_6 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                         true, OneClick_Duration, 0);

                ret.AppendSpawnInfo(tapAndRing_5_0);
                ret.AppendSpawnInfo(tapAndRing_5_1);
                ret.AppendSpawnInfo(tapAndRing_5_2);
                ret.AppendSpawnInfo(tapAndRing_5_3);
                ret.AppendSpawnInfo(tapAndRing_5_4);
                ret.AppendSpawnInfo(tapAndRing_5_5);
                ret.AppendSpawnInfo(tapAndRing_5_6);
                // Seven entries. The delays sum to 3 × SpawnSpeed_Medium.
                break;

            #endregion Tap

            // Four taps sweep clockwise from straight up. A size-2 and then a size-3 multi-click
            // follow at and just below the horizontal.
            case EWaveTypes_Hard.Combo_SingleMultiClick_1:
                // The opening tap waits SpawnSpeed_Fast.
                SpawnInfo multiclickAndTap_0_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);

                SpawnInfo multiclickAndTap_0_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo multiclickAndTap_0_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);
                // The last tap is one step above the horizontal.
                SpawnInfo multiclickAndTap_0_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                // Multi-clicks use Multiclick_Distance and Multiclick_Duration, so they can sit at
                // a different range from the taps before them.
                SpawnInfo multiclickAndTap_0_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                // A size-3 enemy below the horizontal closes the wave.
                SpawnInfo multiclickAndTap_0_5 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                ret.AppendSpawnInfo(multiclickAndTap_0_0);
                ret.AppendSpawnInfo(multiclickAndTap_0_1);
                ret.AppendSpawnInfo(multiclickAndTap_0_2);
                ret.AppendSpawnInfo(multiclickAndTap_0_3);
                ret.AppendSpawnInfo(multiclickAndTap_0_4);
                ret.AppendSpawnInfo(multiclickAndTap_0_5);
                // Six entries. The delays sum to 3 × SpawnSpeed_Fast plus 3 × SpawnSpeed_VeryFast.
                break;

            // Lower-half counterpart of Combo_SingleMultiClick_1.
            case EWaveTypes_Hard.Combo_SingleMultiClick_2:
                // BOT constants replace TOP constants, and the size-3 enemy moves to
                // TOP_RIGHT_RIGHT.
                SpawnInfo multiclickAndTap_1_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);

                SpawnInfo multiclickAndTap_1_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo multiclickAndTap_1_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo multiclickAndTap_1_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo multiclickAndTap_1_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                SpawnInfo multiclickAndTap_1_5 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                ret.AppendSpawnInfo(multiclickAndTap_1_0);
                ret.AppendSpawnInfo(multiclickAndTap_1_1);
                ret.AppendSpawnInfo(multiclickAndTap_1_2);
                ret.AppendSpawnInfo(multiclickAndTap_1_3);
                ret.AppendSpawnInfo(multiclickAndTap_1_4);
                ret.AppendSpawnInfo(multiclickAndTap_1_5);
                // Same delay sum as Combo_SingleMultiClick_1.
                break;

            // Tap pairs (down/up, then lower/upper diagonal) and a multi-click pair each have a
            // zero-delay second entry, so each pair lands together. The size-3 multi-click at
            // right closes the wave.
            case EWaveTypes_Hard.Combo_SingleMultiClick_3:
                // The bottom tap carries the delay, and the top tap follows with 0.
                SpawnInfo multiclickAndTap_2_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo multiclickAndTap_2_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, 0);

                // The second tap pair also puts the bottom entry first.
                SpawnInfo multiclickAndTap_2_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);
                SpawnInfo multiclickAndTap_2_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, 0);

                // In the multi-click pair the upper entry carries the delay and the lower one
                // passes 0, the reverse of the tap pairs.
                SpawnInfo multiclickAndTap_2_4 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);

                SpawnInfo multiclickAndTap_2_5 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, 0, 2);
                // A size-3 enemy appears alone, straight right.
                SpawnInfo multiclickAndTap_2_6 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                ret.AppendSpawnInfo(multiclickAndTap_2_0);
                ret.AppendSpawnInfo(multiclickAndTap_2_1);
                ret.AppendSpawnInfo(multiclickAndTap_2_2);
                ret.AppendSpawnInfo(multiclickAndTap_2_3);
                ret.AppendSpawnInfo(multiclickAndTap_2_4);
                ret.AppendSpawnInfo(multiclickAndTap_2_5);
                ret.AppendSpawnInfo(multiclickAndTap_2_6);
                // Seven entries. The delays sum to SpawnSpeed_Medium plus 3 × SpawnSpeed_Fast.
                break;

            // Multi-clicks lead here. A size 3 straight up is followed by two size 2 stepping
            // clockwise, then one tap.
            case EWaveTypes_Hard.Combo_SingleMultiClick_4:
                // Every entry in this case waits SpawnSpeed_Fast.
                SpawnInfo multiclickAndTap_3_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                SpawnInfo multiclickAndTap_3_1 = new SpawnInfo(EEnemyType.MultiClick, TOP_TOP_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);

                SpawnInfo multiclickAndTap_3_2 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                // The closing tap switches to OneClick_Distance and OneClick_Duration.
                SpawnInfo multiclickAndTap_3_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(multiclickAndTap_3_0);
                ret.AppendSpawnInfo(multiclickAndTap_3_1);
                ret.AppendSpawnInfo(multiclickAndTap_3_2);
                ret.AppendSpawnInfo(multiclickAndTap_3_3);
                // Four entries. The delays sum to 4 × SpawnSpeed_Fast.
                break;

            // Lower-half counterpart of Combo_SingleMultiClick_4.
            case EWaveTypes_Hard.Combo_SingleMultiClick_5:
                // Mirrors Combo_SingleMultiClick_4 with BOT constants, starting straight down.
                SpawnInfo multiclickAndTap_4_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 3);

                SpawnInfo multiclickAndTap_4_1 = new SpawnInfo(EEnemyType.MultiClick, BOT_BOT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);

                SpawnInfo multiclickAndTap_4_2 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                SpawnInfo multiclickAndTap_4_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);

                ret.AppendSpawnInfo(multiclickAndTap_4_0);
                ret.AppendSpawnInfo(multiclickAndTap_4_1);
                ret.AppendSpawnInfo(multiclickAndTap_4_2);
                ret.AppendSpawnInfo(multiclickAndTap_4_3);
                // Same delay sum as Combo_SingleMultiClick_4.
                break;

            // Three mirrored pairs (tap up/down, tap diagonals, multi-click at right). Each
            // mirrored copy has delay 0.
            case EWaveTypes_Hard.Combo_SingleMultiClick_6:
                // The first tap opens on SpawnSpeed_Medium, and the later pairs open on
                // SpawnSpeed_Fast.
                SpawnInfo multiclickAndTap_5_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                // The partner changes both the direction and the flag.
                SpawnInfo multiclickAndTap_5_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               true, OneClick_Duration, 0);

                SpawnInfo multiclickAndTap_5_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);
                SpawnInfo multiclickAndTap_5_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               true, OneClick_Duration, 0);

                SpawnInfo multiclickAndTap_5_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                // This size-2 twin keeps the same position and changes only the flag, unlike the
                // tap pairs above.
                SpawnInfo multiclickAndTap_5_5 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               true, Multiclick_Duration, 0, 2);

                ret.AppendSpawnInfo(multiclickAndTap_5_0);
                ret.AppendSpawnInfo(multiclickAndTap_5_1);
                ret.AppendSpawnInfo(multiclickAndTap_5_2);
                ret.AppendSpawnInfo(multiclickAndTap_5_3);
                ret.AppendSpawnInfo(multiclickAndTap_5_4);
                ret.AppendSpawnInfo(multiclickAndTap_5_5);
                // Six entries. The delays sum to SpawnSpeed_Medium plus 2 × SpawnSpeed_Fast.
                break;

            // Like Combo_SingleMultiClick_6, with the tap pairs at the wider diagonals and the
            // off-horizontal angles.
            case EWaveTypes_Hard.Combo_SingleMultiClick_7:
                // The tap pairs here use TOP_RIGHT with BOT_RIGHT, then TOP_RIGHT_RIGHT with
                // BOT_RIGHT_RIGHT.
                SpawnInfo multiclickAndTap_7_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo multiclickAndTap_7_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               true, OneClick_Duration, 0);

                SpawnInfo multiclickAndTap_7_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Fast);
                SpawnInfo multiclickAndTap_7_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                               true, OneClick_Duration, 0);

                SpawnInfo multiclickAndTap_7_4 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               false, Multiclick_Duration, SpawnSpeed_Fast, 2);
                // Same straight-right multi-click pair as Combo_SingleMultiClick_6.
                SpawnInfo multiclickAndTap_7_5 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                               true, Multiclick_Duration, 0, 2);

                ret.AppendSpawnInfo(multiclickAndTap_7_0);
                ret.AppendSpawnInfo(multiclickAndTap_7_1);
                ret.AppendSpawnInfo(multiclickAndTap_7_2);
                ret.AppendSpawnInfo(multiclickAndTap_7_3);
                ret.AppendSpawnInfo(multiclickAndTap_7_4);
                ret.AppendSpawnInfo(multiclickAndTap_7_5);
                // Same delay sum as Combo_SingleMultiClick_6.
                break;

            // These rings use Ring_Duration, not Ring_Duration_Hard as in the other hard patterns.
            // Two mirrored rings open, the second on SpawnSpeed_VeryFast3.
            case EWaveTypes_Hard.Combo_SingleMultiClickRing_1:
                // Both rings set the flag true.
                SpawnInfo multiclickAndTapRing_0_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);
                SpawnInfo multiclickAndTapRing_0_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast3);

                // The size-2 multi-click waits SpawnSpeed_Medium.
                SpawnInfo multiclickAndTapRing_0_2 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                                   false, Multiclick_Duration, SpawnSpeed_Medium, 2);

                SpawnInfo multiclickAndTapRing_0_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                                   false, OneClick_Duration, SpawnSpeed_VeryFast);
                // Delay 0 pairs this lower tap with the upper tap above it. The same applies to
                // the downward multi-click two entries later.
                SpawnInfo multiclickAndTapRing_0_4 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                                   false, OneClick_Duration, 0);

                // The up and down multi-clicks both keep the flag false, so they form a vertical
                // pair rather than a flagged twin.
                SpawnInfo multiclickAndTapRing_0_5 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance,
                                                                   false, Multiclick_Duration, SpawnSpeed_VeryFast, 2);
                SpawnInfo multiclickAndTapRing_0_6 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance,
                                                                   false, Multiclick_Duration, 0, 2);

                ret.AppendSpawnInfo(multiclickAndTapRing_0_0);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_1);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_2);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_3);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_4);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_5);
                ret.AppendSpawnInfo(multiclickAndTapRing_0_6);
                // Seven entries. The delays sum to SpawnSpeed_Fast plus SpawnSpeed_VeryFast3 plus
                // SpawnSpeed_Medium plus 2 × SpawnSpeed_VeryFast.
                break;

            // Also uses Ring_Duration rather than Ring_Duration_Hard. The size-3 multi-click at
            // right is followed by a size-2 pair and a tap pair, each with a zero-delay second
            // entry.
            case EWaveTypes_Hard.Combo_SingleMultiClickRing_2:
                // This combo has one ring only.
                SpawnInfo multiclickAndTapRing_1_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Fast);

                // The size-3 opener waits SpawnSpeed_Medium.
                SpawnInfo multiclickAndTapRing_1_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance,
                                                                   false, Multiclick_Duration, SpawnSpeed_Medium, 3);

                // The upper size-2 entry carries SpawnSpeed_VeryFast, and its lower partner passes
                // 0.
                SpawnInfo multiclickAndTapRing_1_2 = new SpawnInfo(EEnemyType.MultiClick, TOP_RIGHT_RIGHT * Multiclick_Distance,
                                                                   false, Multiclick_Duration, SpawnSpeed_VeryFast, 2);

                SpawnInfo multiclickAndTapRing_1_3 = new SpawnInfo(EEnemyType.MultiClick, BOT_RIGHT_RIGHT * Multiclick_Distance,
                                                                   false, Multiclick_Duration, 0, 2);
                // The tap pair follows the same order: upper entry delayed, lower entry at 0.
                SpawnInfo multiclickAndTapRing_1_4 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                                   false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo multiclickAndTapRing_1_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                                   false, OneClick_Duration, 0);

                ret.AppendSpawnInfo(multiclickAndTapRing_1_0);
                ret.AppendSpawnInfo(multiclickAndTapRing_1_1);
                ret.AppendSpawnInfo(multiclickAndTapRing_1_2);
                ret.AppendSpawnInfo(multiclickAndTapRing_1_3);
                ret.AppendSpawnInfo(multiclickAndTapRing_1_4);
                ret.AppendSpawnInfo(multiclickAndTapRing_1_5);

                // Six entries. The delays sum to SpawnSpeed_Fast plus SpawnSpeed_Medium plus 2 ×
                // SpawnSpeed_VeryFast.
                break;

            #region OneClick

            // Six swipes sweep counter-clockwise from the horizontal to near the top. Two taps at
            // SpawnSpeed_VeryFast finish the sweep to straight up, so taps continue the swipe
            // path.
            case EWaveTypes_Hard.Combo_SwipeOneClick_1:
                // The sweep opens straight right on SpawnSpeed_Fast.
                SpawnInfo oneClickAndSwipe_0_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                // The swipes use SpawnSpeed_VeryFast3, while the closing taps use
                // SpawnSpeed_VeryFast.
                SpawnInfo oneClickAndSwipe_0_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_0_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_0_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_0_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_0_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The last swipe sits at TOP_TOP_RIGHT.
                SpawnInfo oneClickAndSwipe_0_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // Taps use OneClick_Distance even on a swipe-style angle constant, so this enemy
                // sits at tap range, not swipe range.
                SpawnInfo oneClickAndSwipe_0_7 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT2 * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                // The final tap is straight up.
                SpawnInfo oneClickAndSwipe_0_8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(oneClickAndSwipe_0_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_0_7);
                // Nine entries. The delays sum to SpawnSpeed_Fast plus 6 × SpawnSpeed_VeryFast3
                // plus 2 × SpawnSpeed_VeryFast.
                ret.AppendSpawnInfo(oneClickAndSwipe_0_8);

                break;

            // Lower-half counterpart of Combo_SwipeOneClick_1.
            case EWaveTypes_Hard.Combo_SwipeOneClick_2:
                // BOT constants replace the TOP constants of Combo_SwipeOneClick_1 slot for slot.
                SpawnInfo oneClickAndSwipe_1_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                SpawnInfo oneClickAndSwipe_1_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_1_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_1_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_1_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_1_5 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_1_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The lower taps also pair OneClick_Distance with swipe-style direction constants.
                SpawnInfo oneClickAndSwipe_1_7 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT2 * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                SpawnInfo oneClickAndSwipe_1_8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(oneClickAndSwipe_1_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_1_7);
                // Same delay sum as Combo_SwipeOneClick_1.
                ret.AppendSpawnInfo(oneClickAndSwipe_1_8);

                break;

            // A tap leads, then a clockwise swipe sweep from near the top to below the horizontal.
            // Taps replace swipes at two points in the path.
            case EWaveTypes_Hard.Combo_SwipeOneClick_3:
                // The opening tap is straight up on SpawnSpeed_Medium.
                SpawnInfo oneClickAndSwipe_2_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo oneClickAndSwipe_2_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_2_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_2_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_2_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The middle tap takes the TOP_RIGHT_RIGHT0_5 slot in the sweep.
                SpawnInfo oneClickAndSwipe_2_5 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT0_5 * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo oneClickAndSwipe_2_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_2_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_2_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_2_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The closing tap takes the BOT_RIGHT_RIGHT slot.
                SpawnInfo oneClickAndSwipe_2_10 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance,
                                                                false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(oneClickAndSwipe_2_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_8);
                ret.AppendSpawnInfo(oneClickAndSwipe_2_9);
                // Eleven entries: three taps and eight swipes. The delays sum to SpawnSpeed_Medium
                // plus 8 × SpawnSpeed_VeryFast3 plus 2 × SpawnSpeed_VeryFast.
                ret.AppendSpawnInfo(oneClickAndSwipe_2_10);

                break;

            // Lower-half counterpart of Combo_SwipeOneClick_3, sweeping counter-clockwise.
            case EWaveTypes_Hard.Combo_SwipeOneClick_4:

                // The opening tap is straight down.
                SpawnInfo oneClickAndSwipe_3_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo oneClickAndSwipe_3_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_3_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_3_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_3_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                // The middle tap sits at BOT_RIGHT_RIGHT0_5.
                SpawnInfo oneClickAndSwipe_3_5 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT0_5 * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_VeryFast);
                SpawnInfo oneClickAndSwipe_3_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                SpawnInfo oneClickAndSwipe_3_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_3_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);

                SpawnInfo oneClickAndSwipe_3_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast3);
                // The closing tap sits at TOP_RIGHT_RIGHT.
                SpawnInfo oneClickAndSwipe_3_10 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance,
                                                                false, OneClick_Duration, SpawnSpeed_VeryFast);

                ret.AppendSpawnInfo(oneClickAndSwipe_3_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_8);
                ret.AppendSpawnInfo(oneClickAndSwipe_3_9);
                // Same delay sum as Combo_SwipeOneClick_3.
                ret.AppendSpawnInfo(oneClickAndSwipe_3_10);

                break;

            // Two sweeps run at once. Upper entries _1.._7 carry SpawnSpeed_VeryFast2, and lower
            // entries _8.._14 have delay 0. The appends interleave them so each lower swipe is
            // scheduled with the upper swipe before it.
            case EWaveTypes_Hard.Combo_SwipeOneClick_5:
                // The opening tap is the only entry on SpawnSpeed_Medium.
                SpawnInfo oneClickAndSwipe_4_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                // The upper sweep runs from TOP_TOP_RIGHT2 to TOP_RIGHT_RIGHT2: seven swipes on
                // SpawnSpeed_VeryFast2.
                SpawnInfo oneClickAndSwipe_4_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_4_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_4_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_4_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_4_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_4_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_4_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // The lower sweep runs from BOT_RIGHT_RIGHT2 to BOT_BOT_RIGHT2: seven swipes, all
                // passing 0.
                SpawnInfo oneClickAndSwipe_4_8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_4_9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_4_10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_4_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_4_12 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_4_13 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_4_14 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                // The closing tap passes 0 and is appended after the last lower swipe, so it joins
                // the final pair.
                SpawnInfo oneClickAndSwipe_4_15 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                                false, OneClick_Duration, 0);
                // The interleaved order upper, lower, upper, lower is what pairs the sweeps.
                // Appending in numeric order would run the zero-delay lower sweep as one burst
                // after the upper one.
                ret.AppendSpawnInfo(oneClickAndSwipe_4_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_8);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_9);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_10);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_11);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_12);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_13);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_4_14);
                // Sixteen entries. The delays sum to SpawnSpeed_Medium plus 7 ×
                // SpawnSpeed_VeryFast2.
                ret.AppendSpawnInfo(oneClickAndSwipe_4_15);

                break;

            // Lower-half-first counterpart of Combo_SwipeOneClick_5, with the same interleaving of
            // delayed and zero-delay halves.
            case EWaveTypes_Hard.Combo_SwipeOneClick_6:
                // The opening tap is straight down.
                SpawnInfo oneClickAndSwipe_5_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                // The lower sweep runs on SpawnSpeed_VeryFast2.
                SpawnInfo oneClickAndSwipe_5_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_5_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_5_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_5_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_5_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_5_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_5_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // The upper sweep passes 0, running from TOP_RIGHT_RIGHT2 toward TOP_TOP_RIGHT2.
                SpawnInfo oneClickAndSwipe_5_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_5_9 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_5_10 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_5_11 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_5_12 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_5_13 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_5_14 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                // The closing tap is straight up and passes 0.
                SpawnInfo oneClickAndSwipe_5_15 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                                false, OneClick_Duration, 0);

                // Interleaving pairs each zero-delay top swipe with the delayed bottom swipe
                // before it.
                ret.AppendSpawnInfo(oneClickAndSwipe_5_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_8);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_9);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_10);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_11);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_5);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_12);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_13);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_5_14);
                // Same delay sum as Combo_SwipeOneClick_5.
                ret.AppendSpawnInfo(oneClickAndSwipe_5_15);

                break;

            // The unmirrored sweep _0.._5 and the mirrored sweep _6.._11 are interleaved. Every
            // entry has its own nonzero delay, so the two sides alternate rather than land
            // together.
            case EWaveTypes_Hard.Combo_SwipeOneClick_7:

                // Both opening taps are straight down and both wait SpawnSpeed_Medium. Only the
                // flag separates them.
                SpawnInfo oneClickAndSwipe_6_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                // The unflagged sweep runs from BOT_BOT_RIGHT2 to BOT_RIGHT_RIGHT0_5 on
                // SpawnSpeed_VeryFast2.
                SpawnInfo oneClickAndSwipe_6_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_6_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_6_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_6_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_6_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                // The flagged tap repeats the opener's position and delay.
                SpawnInfo oneClickAndSwipe_6_6 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance,
                                                               true, OneClick_Duration, SpawnSpeed_Medium);

                // The flagged sweep repeats the same five constants in the same order.
                SpawnInfo oneClickAndSwipe_6_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_6_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_6_9 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_6_10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance,
                                                                true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_6_11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                                true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // Each blank-line group is one unmirrored entry followed by its mirrored twin.
                ret.AppendSpawnInfo(oneClickAndSwipe_6_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_6_6);

                ret.AppendSpawnInfo(oneClickAndSwipe_6_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_6_7);

                ret.AppendSpawnInfo(oneClickAndSwipe_6_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_6_8);

                ret.AppendSpawnInfo(oneClickAndSwipe_6_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_6_9);

                ret.AppendSpawnInfo(oneClickAndSwipe_6_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_6_10);

                ret.AppendSpawnInfo(oneClickAndSwipe_6_5);
                // Twelve entries. The delays sum to 2 × SpawnSpeed_Medium plus 10 ×
                // SpawnSpeed_VeryFast2.
                ret.AppendSpawnInfo(oneClickAndSwipe_6_11);

                break;

            // Upper sweep _1.._5 interleaved with a zero-delay sweep _7.._11 that runs the same
            // angles in reverse. The two paths close on each other.
            case EWaveTypes_Hard.Combo_SwipeOneClick_8:

                SpawnInfo oneClickAndSwipe_7_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                // The forward sweep runs from TOP_TOP_RIGHT2 to TOP_RIGHT_RIGHT0_5.
                SpawnInfo oneClickAndSwipe_7_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_7_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_7_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_7_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_7_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                // Same position as the opening tap but with delay 0, so two taps land together
                // straight up.
                SpawnInfo oneClickAndSwipe_7_6 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance,
                                                               false, OneClick_Duration, 0);

                // The reverse sweep starts at TOP_RIGHT_RIGHT0_5, where the forward sweep ends.
                SpawnInfo oneClickAndSwipe_7_7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_7_8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);

                // In the third pair both entries use TOP_TOP_RIGHT0_5, so two swipes land at the
                // same spot together.
                SpawnInfo oneClickAndSwipe_7_9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, 0);
                SpawnInfo oneClickAndSwipe_7_10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                SpawnInfo oneClickAndSwipe_7_11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                                false, Swipe_Duration_Hard, 0);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_0);
                ret.AppendSpawnInfo(oneClickAndSwipe_7_6);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_7_7);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_7_8);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_7_9);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_7_10);

                ret.AppendSpawnInfo(oneClickAndSwipe_7_5);
                // Twelve entries. The delays sum to SpawnSpeed_Medium plus 5 ×
                // SpawnSpeed_VeryFast2.
                ret.AppendSpawnInfo(oneClickAndSwipe_7_11);

                break;

            // Out to straight up along the unmirrored side, then back along the mirrored side to a
            // mirrored tap at TOP_RIGHT, matching the opening tap.
            case EWaveTypes_Hard.Combo_SwipeOneClick_9:

                // The opening tap at TOP_RIGHT is the only entry on SpawnSpeed_Medium.
                SpawnInfo oneClickAndSwipe_8_0 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo oneClickAndSwipe_8_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_8_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_8_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // Straight up closes the unflagged half, and the next entry repeats it with the
                // flag true.
                SpawnInfo oneClickAndSwipe_8_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_8_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_8_6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_8_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_8_8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // The closing tap uses SpawnSpeed_VeryFast2, like the swipes.
                SpawnInfo oneClickAndSwipe_8_9 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance,
                                                               true, OneClick_Duration, SpawnSpeed_VeryFast2);

                ret.AppendSpawnInfo(oneClickAndSwipe_8_0);

                ret.AppendSpawnInfo(oneClickAndSwipe_8_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_5);

                ret.AppendSpawnInfo(oneClickAndSwipe_8_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_8_8);
                // Ten entries. The delays sum to SpawnSpeed_Medium plus 9 × SpawnSpeed_VeryFast2.
                ret.AppendSpawnInfo(oneClickAndSwipe_8_9);

                break;

            // Lower-half counterpart of Combo_SwipeOneClick_9.
            case EWaveTypes_Hard.Combo_SwipeOneClick_10:

                // The opening tap is at BOT_RIGHT.
                SpawnInfo oneClickAndSwipe_9_0 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               false, OneClick_Duration, SpawnSpeed_Medium);

                SpawnInfo oneClickAndSwipe_9_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_9_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_9_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // Straight down is the turning point between the unflagged and flagged halves.
                SpawnInfo oneClickAndSwipe_9_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                               false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_9_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_9_6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                SpawnInfo oneClickAndSwipe_9_7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                SpawnInfo oneClickAndSwipe_9_8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance,
                                                               true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);

                // A flagged BOT_RIGHT tap closes the wave.
                SpawnInfo oneClickAndSwipe_9_9 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance,
                                                               true, OneClick_Duration, SpawnSpeed_VeryFast2);

                ret.AppendSpawnInfo(oneClickAndSwipe_9_0);

                ret.AppendSpawnInfo(oneClickAndSwipe_9_1);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_2);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_3);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_4);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_5);

                ret.AppendSpawnInfo(oneClickAndSwipe_9_6);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_7);
                ret.AppendSpawnInfo(oneClickAndSwipe_9_8);
                // Same delay sum as Combo_SwipeOneClick_9.
                ret.AppendSpawnInfo(oneClickAndSwipe_9_9);

                break;

            #endregion OneClick

            #endregion Combo

            // Unhandled pattern values are logged and yield null, not an empty SpawnWave.
            default:
                // Every declared member has a case above, so this branch runs only for a value
                // cast from an int outside 0 to 60, such as (EWaveTypes_Hard)61.
                CustomLogger.Log("Unimplemented Wave Type !");
                // Returning here discards the SpawnWave created at the top of the method.
                return null;
        }

        // Each case's break lands here, returning the wave that case filled.
        return ret;
    }

    #endregion Hard
}
