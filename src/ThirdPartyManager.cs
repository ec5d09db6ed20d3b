/*
 * Provides static calls for connecting to a third party service and for achievements,
 * leaderboards, scores and cloud saves. Each call only logs through CustomLogger and returns a
 * fixed result, so callers always get false or INVALID_ID back.
 */
using UnityEngine;

using System;

public class ThirdPartyManager : MonoBehaviour
{
    public static event Action<bool> OnThirdPartyOverlayActive;

    public const string INVALID_ID = "INVALID_ID";

    private static bool _initialized_iOS;    private static bool _initialized_GooglePlay = false;

    private const string gc_endlessLeaderboardName = "EndlessScore";

    private static bool IsAuthenticated()
    {
        return false;
    }

    private void Awake()
    {
        // Keeps this object alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
    }

    private void Update()
    {
    }

    public static bool ConnectToThirdParty()
    {
        CustomLogger.Log("TPM : Attempting To Connect To Third Party..");

        // success is never changed, so this method always logs a failed attempt and returns false.
        bool success = false;

        CustomLogger.Log("TPM : Connection to third party result : " + success);
        return success;
    }

    private static void InitializeSteamLeaderboards()
    {
    }

    public static void ShowAchievements()
    {
        CustomLogger.Log("TPM : Show Achievements");
    }

    public static bool UnlockAchievement(eAchievements achievement)
    {
        CustomLogger.Log($"TPM : Unlock Achievement {achievement}");

        return false;
    }

    private static string GetAchievementId(eAchievements achievement)
    {
        // Every achievement maps to INVALID_ID.
        return INVALID_ID;
    }

    public static void ShowEndlessLearderboard()
    {
        CustomLogger.Log("TPM : Show Leaderboards");
    }

    public static bool PostChallengesCompleted(int amt)
    {
        return false;
    }

    public static bool PostEndlessScore(int score)
    {
        CustomLogger.Log("TPM : Post Score " + score);

        // As with connecting, this always logs and returns false for any score.
        bool success = false;

        CustomLogger.Log("TPM : Post Score Result : " + success);
        return success;
    }

    public static void CloudSave()
    {
        CustomLogger.Log("TPM : Cloud Save");
    }

    public static void ZapicDefaultPage()
    {
    }
}
