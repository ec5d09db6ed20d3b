using System.Collections;


/// <summary>
/// A TapDeath Feedback Poolable that stays in its animation for two seconds before being recycled.
/// </summary>
public class TapDeathPooling : IPoolable
{
    // Do not forget to set the pool type !
    public void Awake()
    {
        // Set in Awake so the type is fixed before OnEnable can start the recycle timer.
        SetPoolType(ePoolType.Feedback_Tap_Death);
    }

    public void OnEnable()
    {
        // Each enable restarts the two-second timer; disabling stops it so a pooled object never
        // recycles twice.
        StartCoroutine(RecycleAfterTapEnd());
    }

    public void OnDisable()
    {
        StopAllCoroutines();
    }

    private IEnumerator RecycleAfterTapEnd()
    {
        yield return YieldHelper.TwoSeconds;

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
