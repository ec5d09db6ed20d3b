using UnityEngine;

/// <summary>
/// Destroys its object once time seconds have passed since it was created (or since the last
/// OverrideTime).
/// </summary>
public class DestroyOnTimer : MonoBehaviour
{
    [SerializeField] private float time = 1f;

    private float _elapsed;

    private void Update()
    {
        _elapsed += Time.deltaTime;
        if (_elapsed >= time)
            Destroy(gameObject);
    }

    public void OverrideTime(float newTime)
    {
        time = newTime;
        _elapsed = 0;
    }
}
