/// <summary>
/// Sent by Enemy_SwapClick.OnSwapClickEnemyDead: where the enemy died, the clicks it took and
/// whether the kill scores.
/// </summary>
[System.Serializable]
public struct SwapClickDeathStruct
{
    public UnityEngine.Vector2 pos;
    public int amtClicks;
    public bool giveScore;
}
