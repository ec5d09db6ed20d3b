/// <summary>
/// The Rings-only wave patterns, one per case of EnemySpawnerWaves.GetRingWaveType (EnemySpawnerWaves.Speedrun2AndRings.cs), in table order.
/// </summary>
public enum EwaveTypes_OnlyRing
{
    OnlyRing1,
    OnlyRing2,
    OnlyRing3,
    OnlyRing4,
    OnlyRing5,
    OnlyRing6,
    OnlyRing7,
    OnlyRing8,
    OnlyRing9,
    OnlyRing10,
    OnlyRing11
}
