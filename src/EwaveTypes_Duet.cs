/// <summary>
/// The Duet wave patterns, one per case of EnemySpawnerWaves.GetDuetWaveType (EnemySpawnerWaves.DuetAndHoops.cs), in table order.
/// </summary>
public enum EwaveTypes_Duet
{
    EasyLeftUp,
    EasyLeftDown,
    EasyRightUp,
    EasyRightDown,
    RightDownLeftUp,
    RightUpLeftDown,
    LeftDownRightUp,
    LeftUpRightDown,
    BothSidesClockwise,
    BothSidesAntiClockwise,
    TwoRings,
    TwoRings2,
    DiagonalLeftUp,
    DiagonalRightUp,
    DiagonalLeftDown,
    DiagonalRightDown,
    DiagonalLeftUp2,
    DiagonalRightUp2,
    DiagonalLeftDown2,
    DiagonalRightDown2
}
