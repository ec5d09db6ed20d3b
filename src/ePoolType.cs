/// <summary>
/// Pool an IPoolable is filed under when it is recycled (EnemyPooling.OnRecycle). Enemy_BounceBall
/// has no pool, so it falls to the default branch and is destroyed.
/// </summary>
public enum ePoolType
{
    Enemy_SingleClick,
    Enemy_RingEnemy,
    Enemy_MultiClickEnemy,
    Enemy_PushbackMultiClickEnemy,
    Enemy_SwipeEnemy,
    Enemy_SwapEnemy,
    Feedback_Swipe,
    Feedback_Tap,
    Feedback_Swipe_Death,
    Feedback_Tap_Death,
    Enemy_BounceBall
}
