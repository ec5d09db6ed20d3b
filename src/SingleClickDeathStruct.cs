/// <summary>
/// Sent by Enemy_SingleClick.OnSingleClickEnemyDead: where the enemy died and whether the kill
/// scores.
/// </summary>
[System.Serializable]
public struct SingleClickDeathStruct
{
    public UnityEngine.Vector2 pos;
    public bool giveScore;
}
