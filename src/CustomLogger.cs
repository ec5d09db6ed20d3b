using System.Diagnostics;

/// <summary>
/// Logging front for the game, forwarding to UnityEngine.Debug. The calls are compiled only in
/// files that define ENABLE_LOG; elsewhere they are removed with their arguments.
/// </summary>
public static class CustomLogger
{
    [Conditional("ENABLE_LOG")]
    public static void Log(string message)
    {
        UnityEngine.Debug.Log(message);
    }

    [Conditional("ENABLE_LOG")]
    public static void LogWarning(string message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    [Conditional("ENABLE_LOG")]
    public static void LogError(string message)
    {
        UnityEngine.Debug.LogError(message);
    }
}
