/*
 * Turns Target on or off depending on whether the game is the full version. It checks once at
 * Start and again whenever GameManager reports a switch to the full version while this component
 * is enabled.
 */
using UnityEngine;

public class EnableOnFullGame : MonoBehaviour
{
    public GameObject Target;

    public bool EnabledOnFullGame = true;

    #region unity methods
    void OnEnable()
    {
        GameManager.OnGameSwitchToFullVersion += OnGameSwitchToFullVersion;
    }

    void OnDisable()
    {
        GameManager.OnGameSwitchToFullVersion -= OnGameSwitchToFullVersion;
    }

    void Start()
    {
        UpdateActivation();
    }
    #endregion

    #region callbacks
    private void OnGameSwitchToFullVersion()
    {
        UpdateActivation();
    }
    #endregion

    #region public methods
    public void UpdateActivation()
    {
        // Target is active when EnabledOnFullGame matches the version; with EnabledOnFullGame
        // false, it shows only outside the full version.
        Target.SetActive(EnabledOnFullGame == GameManager.instance.IsFullGameVersion());
    }
    #endregion
}
