using UnityEngine;

/// <summary>
/// Shakes the main camera. Lives on the GameManager object; requests come through the static
/// AddShakeRequest. The stronger of the running and the new shake is kept, and the camera goes
/// back to where it was when the shake ends.
/// </summary>
public class ScreenShakeManager : MonoBehaviour
{
    public enum eScreenShakeIntensity
    {
        eVeryLow,
        eMedium,
        eVeryHigh
    }

    public enum eScreenShakeDuration
    {
        eSmall,
        eMedium
    }

    public static ScreenShakeManager instance;

    private Transform _cameraTransform;
    private Vector3 _cameraStartPosition;
    private float _intensity;
    private float _duration;
    private float _timeLeft;
    private bool _fadeOut;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Shakes the camera by up to the intensity's distance (world units) for duration seconds.
    /// With fadeOut the shake weakens to nothing over its duration; otherwise it stays even.
    /// </summary>
    public static void AddShakeRequest(eScreenShakeIntensity intensity, float duration, bool fadeOut)
    {
        instance.StartShake(GetIntensity(intensity), duration, fadeOut);
    }

    public static void AddShakeRequest(eScreenShakeIntensity intensity, eScreenShakeDuration duration, bool fadeOut)
    {
        AddShakeRequest(intensity, GetDuration(duration), fadeOut);
    }

    private static float GetIntensity(eScreenShakeIntensity intensity)
    {
        switch (intensity)
        {
            case eScreenShakeIntensity.eVeryLow: return 0.05f;
            case eScreenShakeIntensity.eMedium: return 0.2f;
            default: return 0.5f;
        }
    }

    private static float GetDuration(eScreenShakeDuration duration)
    {
        switch (duration)
        {
            case eScreenShakeDuration.eSmall: return 0.3f;
            default: return 0.6f;
        }
    }

    private void StartShake(float intensity, float duration, bool fadeOut)
    {
        // A weaker request does not cut short a stronger shake still running.
        if (_timeLeft > 0 && GetCurrentIntensity() > intensity)
            return;

        if (_timeLeft <= 0)
        {
            _cameraTransform = Camera.main.transform;
            _cameraStartPosition = _cameraTransform.localPosition;
        }

        _intensity = intensity;
        _duration = duration;
        _timeLeft = duration;
        _fadeOut = fadeOut;
    }

    private float GetCurrentIntensity()
    {
        return _fadeOut ? _intensity * _timeLeft / _duration : _intensity;
    }

    private void LateUpdate()
    {
        if (_timeLeft <= 0)
            return;

        _timeLeft -= Time.deltaTime;
        if (_timeLeft <= 0)
        {
            _cameraTransform.localPosition = _cameraStartPosition;
            return;
        }

        float strength = GetCurrentIntensity();
        _cameraTransform.localPosition = _cameraStartPosition + new Vector3(Random.Range(-strength, strength), Random.Range(-strength, strength), 0);
    }
}
