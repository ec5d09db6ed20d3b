/// <summary>
/// The swipe trail Poolable that follows a dragging finger (ControlsVisualFeedbackManager); it is
/// recycled when the finger is lifted or rests.
/// </summary>
public class SwipeLineRenderer : IPoolable
{
    // Do not forget to set the pool type !
    public void Awake()
    {
        SetPoolType(ePoolType.Feedback_Swipe);
    }

    public void RecycleSwipeObject()
    {
        RecycleGameObject();
    }

    public override void PoolingSetup()
    {
    }

    public override void PoolingReset()
    {
        gameObject.SetActive(false);
    }
}
