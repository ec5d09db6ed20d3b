/// <summary>
/// The Swipes-only wave patterns, one per case of EnemySpawnerWaves.GetSwipesWaveType (EnemySpawnerWaves.Swipes.cs), in table order.
/// </summary>
public enum EwaveTypes_OnlySwipes
{
    OnlySwipes1,
    OnlySwipes2,
    OnlySwipes3,
    OnlySwipes4,
    OnlySwipes5,
    OnlySwipes6,
    OnlySwipes7,
    OnlySwipes8,
    OnlySwipes9,
    OnlySwipes10,
    OnlySwipes11,
    OnlySwipes12,
    OnlySwipes13,
    OnlySwipes14
}
