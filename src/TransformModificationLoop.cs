/*
 * Loops its object between its starting pose and that pose offset by AnimMovement, AnimScale and
 * AnimRotation. Each cycle waits cooldownBefore, tweens out over AnimTime, tweens back over
 * AnimTime, then waits cooldownAfter. OnEnable or SetCooldowns calls StartAnim, which picks the
 * local or world-space coroutine. Each coroutine records the start pose when it begins and reuses
 * cached WaitForSeconds objects.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class TransformModificationLoop : MonoBehaviour
{
    public Vector3 AnimMovement;
    public Vector3 AnimScale;
    public Vector3 AnimRotation;
    public float AnimTime;

    public float cooldownBefore;
    public float cooldownAfter;

    public AnimationCurve AnimCurve;

    public bool isLocalMovement = true;

    Transform _transform;

    private Vector3 _startPosition;
    private Vector3 _endPosition;
    private Vector3 _startScale;
    private Vector3 _endScale;
    private Vector3 _startRotation;
    private Vector3 _endRotation;

    private bool _hasTranslation;
    private bool _hasScale;
    private bool _hasRotation;

    WaitForSeconds AnimTimeWaitCoroutine;
    WaitForSeconds CDBeforeWaitCoroutine;
    WaitForSeconds CDAfterWaitCoroutine;

    private void OnEnable()
    {
        // The waits are built once per enable, so AnimTime and the cooldowns as they are at that
        // moment set the loop's pauses.
        AnimTimeWaitCoroutine = new WaitForSeconds(AnimTime);
        CDBeforeWaitCoroutine = new WaitForSeconds(cooldownBefore);
        CDAfterWaitCoroutine = new WaitForSeconds(cooldownAfter);

        StartAnim();
    }

    private void OnDisable()
    {
        StopAllCoroutines();
    }


    /// <summary>
    /// Stops the loop, rebuilds the two cooldown waits and restarts only if the object is active in
    /// the hierarchy; an inactive object picks up the new values in OnEnable.
    /// </summary>
    public void SetCooldowns(float before, float after)
    {
        StopAllCoroutines();
        cooldownBefore = before;
        cooldownAfter = after;
        CDBeforeWaitCoroutine = new WaitForSeconds(cooldownBefore);
        CDAfterWaitCoroutine = new WaitForSeconds(cooldownAfter);
        if (gameObject.activeInHierarchy)
        {
            StartAnim();
        }
    }

    private void StartAnim()
    {
        // A zero offset gets no tween, so an all-zero AnimScale leaves scale untouched.
        if (AnimMovement != Vector3.zero) _hasTranslation = true;
        if (AnimScale != Vector3.zero) _hasScale = true;
        if (AnimRotation != Vector3.zero) _hasRotation = true;

        if (isLocalMovement)
            StartCoroutine(LocalTransform());
        else
            StartCoroutine(Transform());
    }


    IEnumerator LocalTransform()
    {
        _transform = transform;

        _startPosition = _transform.localPosition;
        _endPosition = _startPosition + AnimMovement;

        _startScale = _transform.localScale;
        // Offsets add, so a start scale of (1,1,1) with AnimScale (0.2,0.2,0) swells to
        // (1.2,1.2,1) and back.
        _endScale = _startScale + AnimScale;

        _startRotation = _transform.localRotation.eulerAngles;
        _endRotation = _startRotation + AnimRotation;

        // One cycle lasts cooldownBefore + 2 × AnimTime + cooldownAfter: 0.5 + 2 × 1 + 0.5 gives 3
        // seconds.
        while (true)
        {
            yield return CDBeforeWaitCoroutine;

            if (_hasTranslation)  transform.DOLocalMove(_endPosition, AnimTime).SetEase(AnimCurve);
            if (_hasScale)        transform.DOScale(_endScale, AnimTime).SetEase(AnimCurve);
            if (_hasRotation)     transform.DOLocalRotate(_endRotation, AnimTime).SetEase(AnimCurve);

            yield return AnimTimeWaitCoroutine;

            if (_hasTranslation)  transform.DOLocalMove(_startPosition, AnimTime).SetEase(AnimCurve);
            if (_hasScale)        transform.DOScale(_startScale, AnimTime).SetEase(AnimCurve);
            if (_hasRotation)     transform.DOLocalRotate(_startRotation, AnimTime).SetEase(AnimCurve);

            // The second wait lets the return tweens finish before the after-cooldown starts.
            yield return AnimTimeWaitCoroutine;
            yield return CDAfterWaitCoroutine;
        }
    }

    /// <summary>
    /// Same loop with world-space position and rotation; scale still uses localScale.
    /// </summary>
    IEnumerator Transform()
    {
        _startPosition = transform.position;
        _endPosition = _startPosition + AnimMovement;

        _startScale = transform.localScale;
        _endScale = _startScale + AnimScale;

        _startRotation = transform.rotation.eulerAngles;
        _endRotation = _startRotation + AnimRotation;

        while (true)
        {
            yield return CDBeforeWaitCoroutine;

            if (_hasTranslation)  transform.DOMove(_endPosition, AnimTime).SetEase(AnimCurve);
            if (_hasScale)        transform.DOScale(_endScale, AnimTime).SetEase(AnimCurve);
            if (_hasRotation)     transform.DORotate(_endRotation, AnimTime).SetEase(AnimCurve);

            yield return AnimTimeWaitCoroutine;

            if (_hasTranslation)  transform.DOMove(_startPosition, AnimTime).SetEase(AnimCurve);
            if (_hasScale)        transform.DOScale(_startScale, AnimTime).SetEase(AnimCurve);
            if (_hasRotation)     transform.DORotate(_startRotation, AnimTime).SetEase(AnimCurve);

            yield return AnimTimeWaitCoroutine;
            yield return CDAfterWaitCoroutine;
        }
    }
}
