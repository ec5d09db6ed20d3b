/*
 * Builds fixed swipe-only enemy waves: GetSwipesWaveType maps each EwaveTypes_OnlySwipes value to
 * a new SpawnWave and fills it through AppendSpawnInfo with SpawnInfo entries. Every entry has
 * EEnemyType.Swipe, a direction vector scaled by Swipe_Distance, Swipe_Duration_Hard, a boolean
 * third argument and a fifth value that is one of the SpawnSpeed_ constants or 0f. The patterns
 * differ only in which directions they use, the order of appending, where the boolean flips and
 * which entries get which fifth value. Nothing is written to any field, so one call does not
 * affect the next. An enum value with no case is logged and gives null.
 */
using System;
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
    /// <summary>
    /// Static factory: the caller passes a pattern id and gets back a new SpawnWave, or null when
    /// the id has no case. Callers therefore need a null check before using the result. No
    /// EnemySpawnerWaves instance is involved, so Swipe_Distance, Swipe_Duration_Hard, the
    /// SpawnSpeed_ values and direction constants such as TOP_RIGHT must be static or const members
    /// reachable from here. A new enum value without its own case falls into default and returns
    /// null, so adding a pattern means adding both the value and a case that ends in break.
    /// </summary>
    public static SpawnWave GetSwipesWaveType(EwaveTypes_OnlySwipes type)
    {
        // Each call builds its own SpawnWave, so two calls with the same type return distinct
        // objects. Changing one returned wave cannot alter another. The cases only fill this
        // object, and it is returned after the switch.
        SpawnWave result = new SpawnWave();
        // Each case declares its SpawnInfo locals, appends them and breaks to reach the shared
        // return. The braces around every case body give it its own scope, which is what lets
        // several cases reuse names like info1 inside one switch. The numbers in those names are
        // only labels: the order of the AppendSpawnInfo calls alone decides where an entry lands
        // in the wave. Several cases declare entries in one order and append them in another.
        switch (type)
        {
            // The wave that contains every swipe once
            case EwaveTypes_OnlySwipes.OnlySwipes1:
                {
                    // Only this first entry uses SpawnSpeed_VeryFast; the 16 after it use
                    // SpawnSpeed_VeryFast4, and all 17 pass false as the third argument. Positions
                    // are plain vectors times one factor: with a Swipe_Distance of 5, for example,
                    // Vector3.up * Swipe_Distance is (0, 5, 0). Vector3.right * Swipe_Distance
                    // would be (5, 0, 0) and Vector3.down * Swipe_Distance (0, -5, 0). Cases 1 to
                    // 8 never pass 0f as the fifth argument; 0f appears only from OnlySwipes9 on.
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // Vector3.right sits in the middle as the ninth of 17 entries. Vector3.up and
                    // the seven TOP_ constants come before it, and the seven BOT_ constants and
                    // Vector3.down follow it. Each BOT_ name mirrors the TOP_ name at the same
                    // distance from the middle, for example TOP_RIGHT_RIGHT2 at eighth and
                    // BOT_RIGHT_RIGHT2 at tenth.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // info17 closes the list with Vector3.down. The list uses 17 distinct
                    // direction names in all: up, right, down, seven TOP_ constants and seven BOT_
                    // constants.
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);



                    // Appending from info1 to info17 puts the entries into the wave in declaration
                    // order. Reordering only these calls changes the wave without touching the
                    // SpawnInfo values above.
                    result.AppendSpawnInfo(info1);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info17);

                    // The break is required: C# does not allow control to fall from one non-empty
                    // case into the next. Without it the case would not compile, rather than
                    // silently merge two patterns.
                    break;
                }
            // same as above but reversed
            case EwaveTypes_OnlySwipes.OnlySwipes2:
                {
                    // Uses the same 17 directions as OnlySwipes1 in the opposite order, from
                    // Vector3.down to Vector3.up. SpawnSpeed_VeryFast stays with the head of the
                    // wave: here it is on info17 (Vector3.down), the first entry appended. info1
                    // (Vector3.up), now last, gets SpawnSpeed_VeryFast4. So this is not a plain
                    // reversal of the OnlySwipes1 list, where SpawnSpeed_VeryFast sat on
                    // Vector3.up.
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // Vector3.right is again the ninth entry, so the midpoint is the same
                    // whichever way the list runs.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);



                    // Appends from info17 down to info1, which here matches the declaration order
                    // above. The names keep the OnlySwipes1 numbering, so info17 is still the
                    // Vector3.down entry.
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);
                    

                    break;
                }
            // each swipe two times
            case EwaveTypes_OnlySwipes.OnlySwipes3:
                {
                    // The first 17 entries repeat OnlySwipes1 exactly: Vector3.up to Vector3.down,
                    // third argument false, and SpawnSpeed_VeryFast only on the head.
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // Vector3.right is again the ninth entry of the outbound run. In the return
                    // run it becomes the 26th entry overall (info26).
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);



                    // The second run walks back from Vector3.down to Vector3.up with the third
                    // argument set to true. All 17 of its entries use SpawnSpeed_VeryFast4, so of
                    // the 34 entries only the first carries SpawnSpeed_VeryFast.
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info26 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info27 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info28 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info29 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info30 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info31 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info32 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info33 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info34 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);


                    // Outbound run: info1 to info17, 17 entries with the flag false.
                    result.AppendSpawnInfo(info1);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info17);

                    // The return run is appended straight after the outbound run. Vector3.down
                    // therefore appears twice in a row (info17 then info18), and the two entries
                    // differ only in the third argument. The wave ends on Vector3.up with 34
                    // entries in total.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info24);
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info26);
                    result.AppendSpawnInfo(info27);
                    result.AppendSpawnInfo(info28);
                    result.AppendSpawnInfo(info29);
                    result.AppendSpawnInfo(info30);
                    result.AppendSpawnInfo(info31);
                    result.AppendSpawnInfo(info32);
                    result.AppendSpawnInfo(info33);
                    result.AppendSpawnInfo(info34);

                    break;
                }
            //same as above only reverse after the second run.
            case EwaveTypes_OnlySwipes.OnlySwipes4:
                {
                    // The first run is the OnlySwipes2 sequence: Vector3.down to Vector3.up with
                    // false, and SpawnSpeed_VeryFast on the head, info17.
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);



                    // The second run goes back from Vector3.up to Vector3.down with true. Every
                    // entry in it uses SpawnSpeed_VeryFast4.
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info26 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info27 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info28 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info29 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info30 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info31 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info32 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info33 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info34 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);


                    // Appends info17 down to info1, which matches the declaration order. info18 to
                    // info34 follow after it.
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);

                    // Vector3.up ends the first run (info1) and starts the second (info18), so it
                    // appears twice back to back with only the flag changed. The wave has 34
                    // entries and mirrors OnlySwipes3: it starts and ends where OnlySwipes3 ends
                    // and starts, and each flag value covers the same half.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info24);
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info26);
                    result.AppendSpawnInfo(info27);
                    result.AppendSpawnInfo(info28);
                    result.AppendSpawnInfo(info29);
                    result.AppendSpawnInfo(info30);
                    result.AppendSpawnInfo(info31);
                    result.AppendSpawnInfo(info32);
                    result.AppendSpawnInfo(info33);
                    result.AppendSpawnInfo(info34);

                    break;
                }
            // progressive wave that introduces the points on the top right of the player (right - top)
            case EwaveTypes_OnlySwipes.OnlySwipes5:
                {
                    // Uses only the nine directions from Vector3.right through the TOP_ constants
                    // to Vector3.up; no BOT_ constant appears in this case. The first run goes
                    // from right to up with the third argument false. Its head, info18, carries
                    // SpawnSpeed_VeryFast, and the other eight carry SpawnSpeed_VeryFast4.
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // info10, Vector3.up, is the turning point: the first run ends on it and the
                    // second run starts on the same direction.
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);

                    // Appends the first run, info18 down to info10, before the second run's
                    // SpawnInfo objects are built. The wave order comes from the append sequence,
                    // not from where each constructor call sits.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);


                    // The second run returns from Vector3.up to Vector3.right with true.
                    // Vector3.up is therefore appended twice back to back (info10 false, then
                    // info9 true). Every entry here uses SpawnSpeed_VeryFast4.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // info1 brings the wave back to Vector3.right, the direction it started on,
                    // now with the flag true.
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);




                    // Appends info9 down to info1, so the wave has 18 entries, ending where it
                    // began.
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);



                    break;
                }
            // same as above but reversed
            case EwaveTypes_OnlySwipes.OnlySwipes6:
                {
                    
                    // Declares the OnlySwipes5 data under ascending names. info1 to info9 are the
                    // false run from Vector3.right to Vector3.up, and info1 holds
                    // SpawnSpeed_VeryFast.
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);

                    // info10 to info18 are the true run from Vector3.up back to Vector3.right, all
                    // with SpawnSpeed_VeryFast4.
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);


                    // Appending from info18 down to info1 reverses the whole OnlySwipes5 list. The
                    // wave starts on Vector3.right flagged true, passes Vector3.up twice (info10
                    // true, info9 false) and ends on Vector3.right flagged false. Because the list
                    // is reversed as a whole, the SpawnSpeed_VeryFast entry (info1) is appended
                    // last and the first entry carries SpawnSpeed_VeryFast4. OnlySwipes2, by
                    // contrast, kept that value on its head.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);

                    break;
                }
            // same as above but it goes down
            case EwaveTypes_OnlySwipes.OnlySwipes7:
                {
                    // Mirrors OnlySwipes5 onto the BOT_ constants, going from Vector3.right down
                    // to Vector3.down, with the flags swapped: this first run passes true. Its
                    // head, info18, uses SpawnSpeed_VeryFast.
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // info10 ends the first run on Vector3.down; the second run starts on that
                    // same direction.
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);

                    // Appends the first run, info18 down to info10: right to down, nine entries,
                    // all flagged true.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);


                    // The second run goes from Vector3.down back to Vector3.right and passes
                    // false. Unlike the second half of OnlySwipes5, its head, info9, uses
                    // SpawnSpeed_VeryFast rather than SpawnSpeed_VeryFast4.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    // info1 also uses SpawnSpeed_VeryFast. Three of the 18 entries therefore carry
                    // it: the first appended (info18), the tenth (info9) and the last (info1).
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);





                    // Appends info9 down to info1. Vector3.down appears twice back to back (info10
                    // true, then info9 false), and the wave ends on Vector3.right flagged false.
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);

                    break;
                }
            // same as above but reversed
            case EwaveTypes_OnlySwipes.OnlySwipes8:
                {
                    // Holds the same 18 SpawnInfo values as OnlySwipes7 under different names.
                    // info10 to info18 are the true run from Vector3.right to Vector3.down, and
                    // info10 holds SpawnSpeed_VeryFast.
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);


                    // info9 to info1 are the false run from Vector3.down back to Vector3.right.
                    // Both ends, info9 and info1, hold SpawnSpeed_VeryFast.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast4);
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast);





                    // Appending info1 to info9 first starts the wave at Vector3.right with false
                    // and walks down to Vector3.down. This is the OnlySwipes7 list read from its
                    // end.
                    result.AppendSpawnInfo(info1);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info9);

                    // Next, info18 to info10 return from Vector3.down to Vector3.right with true.
                    // SpawnSpeed_VeryFast lands on positions 1, 9 and 18, the reverse of positions
                    // 1, 10 and 18 in OnlySwipes7.
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);

                    break;
                }
            // top and bottom swipes in pairs, from the right side up and back.
            case EwaveTypes_OnlySwipes.OnlySwipes9:
                {
                    // Entries come in pairs: a TOP_ direction followed by the BOT_ constant with
                    // the same suffix, or Vector3.up followed by Vector3.down. In every pair the
                    // second entry passes 0f as its fifth argument. The first passes
                    // SpawnSpeed_Fast in the opening pair and SpawnSpeed_VeryFast2 in all the
                    // others.
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    // Both members of a pair share the same third argument. In the six outbound
                    // pairs it is false.
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    // The up/down pair closes the outbound half. The six pairs run from
                    // TOP_RIGHT_RIGHT0_5/BOT_RIGHT_RIGHT0_5 through TOP_RIGHT, TOP_TOP_RIGHT0_5,
                    // TOP_TOP_RIGHT and TOP_TOP_RIGHT2 with their BOT_ partners.
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    // The return half repeats the six pairs in reverse with true. The up/down pair
                    // is therefore appended twice in a row, once with each flag.
                    SpawnInfo info26 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info27 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info28 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info29 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info30 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info31 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info32 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info33 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info34 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info35 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info36 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    // The last pair, info36 and info37, ends on the suffix the wave opened with,
                    // now flagged true.
                    SpawnInfo info37 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);




                    // Appended in numeric order, which here equals declaration order. The wave has
                    // 12 pairs and 24 entries, and each pair stays together with its top entry
                    // first.
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info24);
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info26);
                    result.AppendSpawnInfo(info27);
                    result.AppendSpawnInfo(info28);
                    result.AppendSpawnInfo(info29);
                    result.AppendSpawnInfo(info30);
                    result.AppendSpawnInfo(info31);
                    result.AppendSpawnInfo(info32);
                    result.AppendSpawnInfo(info33);
                    result.AppendSpawnInfo(info34);
                    result.AppendSpawnInfo(info35);
                    result.AppendSpawnInfo(info36);
                    result.AppendSpawnInfo(info37);


                    break;
                }
            // same as above but with the bottom swipes reversed
            case EwaveTypes_OnlySwipes.OnlySwipes10:
                {
                    // The declarations are split by flag. info37 to info26 all pass false and
                    // info25 to info14 all pass true. Positions and fifth values otherwise follow
                    // the OnlySwipes9 list, and the pairs are formed only by the append order
                    // below.
                    SpawnInfo info37 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info36 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info35 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info34 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info33 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info32 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info31 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info30 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info29 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info28 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info27 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info26 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    // info14 is the last declared but is appended second, as the bottom partner of
                    // info37.
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);


                    // Each appended pair takes a top entry from the false block and the bottom
                    // entry with the same suffix from the true block, for example info37
                    // (TOP_RIGHT_RIGHT0_5, false) with info14 (BOT_RIGHT_RIGHT0_5, true). The
                    // result has the OnlySwipes9 positions and fifth values, but the bottom member
                    // of every pair carries the opposite flag to its top member.
                    result.AppendSpawnInfo(info37);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info35);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info33);
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info31);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info29);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info27);
                    result.AppendSpawnInfo(info24);
                    // From here on, tops come from the true block and bottoms from the false
                    // block: info25 (Vector3.up, true) is paired with info26 (Vector3.down,
                    // false).
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info26);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info28);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info30);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info32);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info34);
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info36);

                    break;
                }
            // Declares the same values as OnlySwipes10 under the same names. The append order
            // below turns them into the OnlySwipes9 sequence with its pairs in reverse order. Each
            // pair still puts its top entry first, and both members share a flag.
            case EwaveTypes_OnlySwipes.OnlySwipes11:
                {
                    SpawnInfo info37 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info36 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info35 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info34 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info33 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info32 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info31 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info30 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info29 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info28 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info27 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info26 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    // As in OnlySwipes10, info25 to info14 form the true block. Only the append
                    // order decides how they combine with the false block.
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);



                    // Starts with info15 (TOP_RIGHT_RIGHT0_5, true) and info14
                    // (BOT_RIGHT_RIGHT0_5, true). It walks the true pairs toward
                    // Vector3.up/Vector3.down, then the false pairs back out.
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info14);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info24);
                    // The up/down pair flips here from true (info25, info24) to false (info27,
                    // info26), so it appears twice in a row.
                    result.AppendSpawnInfo(info27);
                    result.AppendSpawnInfo(info26);
                    result.AppendSpawnInfo(info29);
                    result.AppendSpawnInfo(info28);
                    result.AppendSpawnInfo(info31);
                    result.AppendSpawnInfo(info30);
                    result.AppendSpawnInfo(info33);
                    result.AppendSpawnInfo(info32);
                    result.AppendSpawnInfo(info35);
                    result.AppendSpawnInfo(info34);
                    // info37 is the entry built with SpawnSpeed_Fast, and it is appended second to
                    // last. In this wave the first entry therefore carries SpawnSpeed_VeryFast2,
                    // and SpawnSpeed_Fast sits near the end. There are 24 entries in total.
                    result.AppendSpawnInfo(info37);
                    result.AppendSpawnInfo(info36);

                    break;
                }
            case EwaveTypes_OnlySwipes.OnlySwipes12:
                {
                    // Same positions and fifth values as the declarations in OnlySwipes11, renamed
                    // from info25 down to info2. info25 to info14 pass false and info13 to info2
                    // pass true. No info1 is declared.
                    SpawnInfo info25 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info24 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info23 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info22 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info21 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info20 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info19 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info18 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info17 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info16 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info15 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info14 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info13 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_VeryFast2);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);


                    // Pairs each true top entry with the false bottom entry of the same suffix,
                    // for example info3 (TOP_RIGHT_RIGHT0_5, true) with info24
                    // (BOT_RIGHT_RIGHT0_5, false). The result is the OnlySwipes11 order with every
                    // bottom flag inverted, just as OnlySwipes10 relates to OnlySwipes9.
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info24);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info22);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info20);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info18);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info16);
                    result.AppendSpawnInfo(info13);
                    result.AppendSpawnInfo(info14);
                    // After the up/down turn, tops come from the false block and bottoms from the
                    // true block, for example info15 (Vector3.up, false) with info12
                    // (Vector3.down, true).
                    result.AppendSpawnInfo(info15);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info17);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info19);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info21);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info23);
                    result.AppendSpawnInfo(info4);
                    // info25 carries SpawnSpeed_Fast and, as in OnlySwipes11, is appended second
                    // to last. The wave has 24 entries.
                    result.AppendSpawnInfo(info25);
                    result.AppendSpawnInfo(info2);

                    break;
                }
            case EwaveTypes_OnlySwipes.OnlySwipes13:
                {
                    // Four groups of three. Each group has a head with a SpawnSpeed_ value and two
                    // followers with 0f, and all three share one flag. A group uses either
                    // TOP_RIGHT_RIGHT0_5, TOP_RIGHT and TOP_TOP_RIGHT0_5 or their BOT_
                    // counterparts. info12 to info10 form the top group with false, headed by the
                    // SpawnSpeed_Medium entry.
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Medium);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    // info9 to info7 form the bottom group flagged true, headed by
                    // SpawnSpeed_Fast.
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    // info6 to info4 repeat the top group with true. info3 to info1 below repeat
                    // the bottom group with false. Both groups have SpawnSpeed_Fast heads.
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    // info1 closes the bottom false group, but it is appended ninth, not last.
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);



                    // Group order in the wave is top-false, bottom-true, bottom-false, top-true.
                    // The two bottom groups therefore sit back to back and the wave ends on the
                    // top side, with 12 entries.
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    // info3 is appended before info6, so the bottom false group comes third even
                    // though it is declared last.
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);


                    break;
                }
            // same as above but it starts at the bottom
            case EwaveTypes_OnlySwipes.OnlySwipes14:
                {
                    // These declarations are identical to those of OnlySwipes13, value for value
                    // and name for name. Only the append order below differs.
                    SpawnInfo info12 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Medium);
                    SpawnInfo info11 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info10 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info9 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info8 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info7 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, true, Swipe_Duration_Hard, 0f);
                    SpawnInfo info3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, SpawnSpeed_Fast);
                    SpawnInfo info2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration_Hard, 0f);
                    SpawnInfo info1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration_Hard, 0f);

                    // Starts with the bottom true group (info9 to info7), then the top false group
                    // (info12 to info10). The SpawnSpeed_Medium value is therefore on entry four
                    // here rather than entry one.
                    result.AppendSpawnInfo(info9);
                    result.AppendSpawnInfo(info8);
                    result.AppendSpawnInfo(info7);
                    result.AppendSpawnInfo(info12);
                    result.AppendSpawnInfo(info11);
                    result.AppendSpawnInfo(info10);
                    // Then come top true (info6 to info4) and bottom false (info3 to info1).
                    // Compared with OnlySwipes13, the first two groups have swapped places and so
                    // have the last two. The wave still has 12 entries.
                    result.AppendSpawnInfo(info6);
                    result.AppendSpawnInfo(info5);
                    result.AppendSpawnInfo(info4);
                    result.AppendSpawnInfo(info3);
                    result.AppendSpawnInfo(info2);
                    result.AppendSpawnInfo(info1);

                    break;
                }
            // Any EwaveTypes_OnlySwipes value without a case lands here. That includes integers
            // cast to the enum that match no named value, since C# allows such casts.
            default:
                // The logged message does not include the type value, so the log alone does not
                // show which pattern id was requested.
                CustomLogger.Log("Unimplemented Wave Type !");
                // Returns null instead of the empty SpawnWave created above. The caller receives
                // no wave and must handle that before reading any entries.
                return null;
        }

        // Only reached through a break, so every type that has a case returns the SpawnWave filled
        // in that case.
        return result;
    }
}
