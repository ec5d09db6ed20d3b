/*
 * Wanders its object between random points on a circle of the given radius around the local
 * origin, at constant speed. Start, called by Unity or again by Setup, stops any running step. It
 * then begins a coroutine that tweens to the next point, waits for that tween, and restarts
 * itself.
 */
using System;
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class RandomMovement : MonoBehaviour
{
    public float radius = 1f;
    public float speed = 1f;

    public Vector2 AngleAddMaximums;
    
    public AnimationCurve animCurve;

    private float currentAngle;
    private Vector3 lastLocalPosition;
    private Transform _transform;

    private Coroutine HandleMovementCoroutine;
    private Tween _moveTween;

    private void Awake()
    {
        _transform = transform;
        lastLocalPosition = _transform.localPosition;
    }
    
    private void Start()
    {
        // A running step is stopped where it is, and the next one starts from there.
        if(HandleMovementCoroutine != null)
        {
            StopCoroutine(HandleMovementCoroutine);
            _moveTween.Kill();
            lastLocalPosition = _transform.localPosition;
        }

        // Zero speed would divide by zero when computing step time, so no movement starts.
        if (speed == 0)
        {
            CustomLogger.LogWarning("Random Movement has a speed of 0");
            return;    
        }
        
        currentAngle = UnityEngine.Random.Range(0f, 1f) * (float)Math.PI * 2;

        HandleMovementCoroutine = StartCoroutine(HandleMovement());
    }

    public void Setup(float radiusValue, Vector2 maximumsValue, float speedValue, AnimationCurve animCurveValue)
    {
        radius = radiusValue;
        AngleAddMaximums = maximumsValue;
        speed = speedValue;
        animCurve = animCurveValue;

        Start();
    }

    IEnumerator HandleMovement()
    {
        Vector3 targetPosition = GetNextPointOnCircle();

        float distance = (lastLocalPosition - targetPosition).magnitude;

        // Duration comes from distance so speed stays constant: 2 units at speed 1 take 2 seconds.
        float time = distance / speed;

        _moveTween = _transform.DOLocalMove(targetPosition, time).SetEase(animCurve);

        yield return new WaitForSeconds(time);

        lastLocalPosition = targetPosition;

        HandleMovementCoroutine = StartCoroutine(HandleMovement());
    }

    public Vector3 GetNextPointOnCircle()
    {
        // The angle grows by a random fraction of a full turn: with AngleAddMaximums (0.1, 0.25)
        // each step turns 36 to 90 degrees.
        currentAngle += UnityEngine.Random.Range(AngleAddMaximums.x, AngleAddMaximums.y) * (float)Math.PI * 2;

        return new Vector3((float)Math.Cos(currentAngle) * radius, (float)Math.Sin(currentAngle) * radius, 0f);
    }
}
