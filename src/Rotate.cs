using UnityEngine;

/// <summary>
/// Spins its object around z at speed degrees per second. Enemies speed it up on hits and call
/// ResetRotation to bring back the starting speed.
/// </summary>
public class Rotate : MonoBehaviour
{
    public float speed;

    private float _startSpeed;

    public bool IsRunning { get; private set; } = true;

    private void Awake()
    {
        _startSpeed = speed;
    }

    private void Update()
    {
        if (IsRunning)
            transform.Rotate(0, 0, speed * Time.deltaTime);
    }

    /// <summary>
    /// Starts spinning again at the starting speed.
    /// </summary>
    public void ResetRotation()
    {
        speed = _startSpeed;
        IsRunning = true;
    }

    public void StopRotation()
    {
        IsRunning = false;
    }
}
