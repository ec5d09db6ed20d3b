/// <summary>
/// The Hoops wave patterns, one per case of EnemySpawnerWaves.GetHoopsWaveType (EnemySpawnerWaves.DuetAndHoops.cs), in table order.
/// </summary>
public enum EwaveTypes_Hoops
{
    OnlyRing1,
    OnlyRing2,
    OnlyRing3,
    OnlyRing4
}
