/// <summary>
/// The Speedrun2 wave patterns, one per case of EnemySpawnerWaves.GetSpeedrun2WaveType (EnemySpawnerWaves.Speedrun2AndRings.cs), in table order.
/// </summary>
public enum EWaveTypes_Speedrun2
{
    PushBackSpeedRun_1,
    PushBackSpeedRun_2,
    PushBackSpeedRun_3,
    PushBackSpeedRun_4,
    PushBackSpeedRun_5,
    PushBackSpeedRun_6,
    PushBackSpeedRun_7
}
