/*
 * Moves its object back and forth in world space between where it was when enabled and that spot
 * plus Movement. After a 0.25 s delay, each leg takes AnimTime seconds.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class MovementSwipeMotion : MonoBehaviour
{
    private Vector3 _startPosition;
    private Vector3 _endPos;

    public Vector2 Movement = new Vector2(1, 3.5f);
    public float AnimTime = 3;
    public AnimationCurve AnimCurve;
    private WaitForSeconds AnimTimeWaitCoroutine;

    private void Awake()
    {
        AnimTimeWaitCoroutine = new WaitForSeconds(AnimTime);
    }
    private void OnEnable()
    {
        _startPosition = transform.position;
        // Movement is 2D, so z is unchanged: from (0,0,5) the default (1, 3.5) gives an end of (1,
        // 3.5, 5).
        _endPos = _startPosition + (Vector3)Movement;

        StartCoroutine(HandleAnim());
    }

    private void OnDisable()
    {
        StopAllCoroutines();
        // The running leg stops and the object goes back to its start, which the next enable
        // reads again.
        DOTween.Kill(transform);
        transform.position = _startPosition;
    }

    private IEnumerator HandleAnim()
    {
        yield return YieldHelper.PointTwentyFiveSeconds;

		while(true)
        {
			transform.DOMove(_endPos, AnimTime).SetEase(AnimCurve);
            // Waits one leg's length before sending the object back.
            yield return AnimTimeWaitCoroutine;
			transform.DOMove(_startPosition, AnimTime).SetEase(AnimCurve);
            yield return AnimTimeWaitCoroutine;
		}
    }
}
