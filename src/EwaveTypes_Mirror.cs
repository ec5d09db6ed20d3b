/// <summary>
/// The Mirror wave patterns, one per case of EnemySpawnerWaves.GetMirrorWaveType (EnemySpawnerWaves.ConstantsAndMirror.cs), in table order.
/// </summary>
public enum EwaveTypes_Mirror
{
    MirrorRings1,
    MirrorRings2
}
