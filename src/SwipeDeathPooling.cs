using System.Collections;


/// <summary>
/// A SwipeDeath Feedback Poolable that stays in its animation for one second before being recycled.
/// </summary>
public class SwipeDeathPooling : IPoolable
{
    // Do not forget to set the pool type !
    public void Awake()
    {
        // Set in Awake so the type is fixed before OnEnable can start the recycle timer.
        SetPoolType(ePoolType.Feedback_Swipe_Death);
    }

    public void OnEnable()
    {
        // Each enable restarts the one-second timer; disabling stops it so a pooled object never
        // recycles twice.
        StartCoroutine(RecycleAfterTapEnd());
    }

    public void OnDisable()
    {
        StopAllCoroutines();
    }

    private IEnumerator RecycleAfterTapEnd()
    {
        yield return YieldHelper.OneSeconds;

        RecycleGameObject();
    }

    public override void PoolingSetup()
    {
    }

    public override void PoolingReset()
    {
        gameObject.SetActive(false);
        StopAllCoroutines();
    }
}
