/*
 * Holds tuning numbers shared by wave building and turns a mirror wave type into a SpawnWave. The
 * numbers are public static and not readonly, so any code can change them at runtime and every
 * later wave sees the change.
 */
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
    /// <summary>
    /// The fourteen vectors all have length about 1 and lie on the right half of a unit circle.
    /// They step 11.25 degrees from 78.75 down to 11.25 above the x axis, and each is mirrored
    /// below with y negated, so none points straight right.
    /// </summary>
    private static Vector3 TOP_TOP_RIGHT2 = new Vector3(0.195091f, 0.980785f, 0);
    private static Vector3 TOP_TOP_RIGHT = new Vector3(0.382684f, 0.923879f, 0);
    private static Vector3 TOP_TOP_RIGHT0_5 = new Vector3(0.555571f, 0.831469f, 0);
    private static Vector3 TOP_RIGHT = new Vector3(0.7071f, 0.7071f, 0);
    private static Vector3 TOP_RIGHT_RIGHT0_5 = new Vector3(0.831469f, 0.555571f, 0);
    private static Vector3 TOP_RIGHT_RIGHT = new Vector3(0.923879f, 0.382684f, 0);
    private static Vector3 TOP_RIGHT_RIGHT2 = new Vector3(0.980785f, 0.195091f, 0);
    private static Vector3 BOT_RIGHT_RIGHT2 = new Vector3(0.980785f, -0.195091f, 0);
    private static Vector3 BOT_RIGHT_RIGHT = new Vector3(0.923879f, -0.382684f, 0);
    private static Vector3 BOT_RIGHT_RIGHT0_5 = new Vector3(0.831469f, -0.555571f, 0);
    private static Vector3 BOT_RIGHT = new Vector3(0.7071f, -0.7071f, 0);
    private static Vector3 BOT_BOT_RIGHT0_5 = new Vector3(0.555571f, -0.831469f, 0);
    private static Vector3 BOT_BOT_RIGHT = new Vector3(0.382684f, -0.923879f, 0);
    private static Vector3 BOT_BOT_RIGHT2 = new Vector3(0.195091f, -0.980785f, 0);

    /// <summary>
    /// Values fall from 1.2 to 0.05, and the mirror waves below pass SpawnSpeed_Medium and
    /// SpawnSpeed_Fast as the last SpawnInfo argument.
    /// </summary>
    public static float SpawnSpeed_Slow = 1.2f;
    public static float SpawnSpeed_Medium = .6f;
    public static float SpawnSpeed_Fast = .35f;
    public static float SpawnSpeed_VeryFast = .2f;
    public static float SpawnSpeed_VeryFast2 = .15f;
    public static float SpawnSpeed_VeryFast3 = .1f;
    public static float SpawnSpeed_VeryFast4 = .05f;

    public static float OneClick_Distance = 4;
    public static float OneClick_Duration = 5;
    /// <summary>
    /// Every _Hard value here and below is smaller than its plain one: 5 to 4 here, 3 to 2.25 for
    /// Ring, 4 to 3.15 for Swipe, and 7 to 6 for Swap.
    /// </summary>
    public static float OneClick_Duration_Hard = 4;

    public static float Ring_Duration = 3;
    public static float Ring_Duration_Hard = 2.25f;

    public static float Multiclick_Distance = 4;
    public static float Multiclick_Duration = 6;

    public static float PushbackMulticlick_Distance = 3.75f;
    public static float PushbackMulticlick_Duration = 6;

    public static float Swipe_Distance = 4;
    public static float Swipe_Duration = 4;
    public static float Swipe_Duration_Hard = 3.15f;

    public static float Swap_Distance = 4;
    public static float Swap_Duration = 7;
    public static float Swap_Duration_Hard = 6;

    public static float Duet_SpawnSpeed_Spike_Delay_Normal = 2.5f;
    public static float Duet_SpawnSpeed_Spike_Delay_Fast = 1.8f;
    public static float Duet_Spike_Y_Max = 6;
    public static float Duet_Spike_X_Max = 10;

    /// <summary>
    /// Returns a new SpawnWave on each call. MirrorRings1 appends two Ring entries whose last
    /// argument is 0 and then 0.6, MirrorRings2 appends one with 0.35, and any other type yields a
    /// wave with nothing appended.
    /// </summary>
    public static SpawnWave GetMirrorWaveType(EwaveTypes_Mirror type)
    {
        SpawnWave _info = new SpawnWave();

        switch (type)
        {
            case (EwaveTypes_Mirror.MirrorRings1):
            {
                SpawnInfo backwardsRing1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, 0);
                SpawnInfo backwardsRing2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
                _info.AppendSpawnInfo(backwardsRing1);
                _info.AppendSpawnInfo(backwardsRing2);
                break;
            }
            case (EwaveTypes_Mirror.MirrorRings2):
            {
                SpawnInfo backwardsRing1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Fast);
                _info.AppendSpawnInfo(backwardsRing1);
                break;
            }
        }
        return _info;
    }
}
