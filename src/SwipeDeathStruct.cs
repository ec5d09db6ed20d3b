/// <summary>
/// Sent by Enemy_Swipe.OnSwipeEnemyDead: where the enemy died and whether the kill scores.
/// </summary>
[System.Serializable]
public struct SwipeDeathStruct
{
    public UnityEngine.Vector2 pos;
    public bool giveScore;
}
