using System.Collections;
using UnityEngine;

/// <summary>
/// A Tap Feedback Poolable that stays onscreen for three seconds after being enabled and then is recycled.
/// </summary>
public class TapFeedback : IPoolable
{
    // Do not forget to set the pool type !
    public void Awake()
    {
        // Set in Awake so the type is fixed before OnEnable can start the recycle timer.
        SetPoolType(ePoolType.Feedback_Tap);
    }

    public void OnEnable()
    {
        // Each enable restarts the three-second timer; disabling stops it so a pooled object never
        // recycles twice.
        StartCoroutine(RecycleAfterTapEnd());
    }

    public void OnDisable()
    {
        StopAllCoroutines();
    }

    private IEnumerator RecycleAfterTapEnd()
    {
        yield return YieldHelper.ThreeSeconds;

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
