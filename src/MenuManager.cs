using System;
using UnityEngine;

/// <summary>
/// Main menu: Play starts a run of the current challenge, the sub-menus (options, language screen,
/// challenge list, buy screen) open and close over it, Endless and Relaxation are chosen from their
/// own buttons, paid challenges of the free version lead to the buy screen, the intro and the finale
/// start when their challenge begins, and the menu comes back when a run ends.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public static MenuManager instance { get; private set; }

    /// <summary>
    /// Triggered when a run of the current challenge is started from the menu.
    /// </summary>
    public static event Action OnPlayClicked;

    /// <summary>
    /// Triggered with the index of the sub-menu opened or closed.
    /// </summary>
    public static event Action<int> OnSubMenuOpen;
    public static event Action<int> OnSubMenuClose;

    /// <summary>
    /// Sub-menu indices, the positions in SubMenus. The main panel opens silently when a run ends,
    /// as the game end already plays the menu sound (AudioManager.OnSubMenuOpen, OnGameEnded); the
    /// challenge list index is the one UIChallengeStore listens for.
    /// </summary>
    public const int SUBMENU_MAIN = 0;
    public const int SUBMENU_OPTIONS = 1;
    public const int SUBMENU_LANGUAGE = 2;
    public const int SUBMENU_CHALLENGES = 3;
    public const int SUBMENU_BUY = 4;

    /// <summary>
    /// Root of the whole menu, hidden while a run is played.
    /// </summary>
    public GameObject MenuUI;
    public GameObject[] SubMenus;

    [Header("Cinematics")]
    public IntroManager IntroManager;
    public FinaleManager FinaleManager;

    #region Unity Functions

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(this);
        }
    }

    private void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }

    private void OnEnable()
    {
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameEnded += OnGameEnded;
        GameManager.OnGameSwitchToFullVersion += OnGameSwitchToFullVersion;
        UIChallengeStore.OnTryAccessFullGameChallenge += OnTryAccessFullGameChallenge;
    }

    private void OnDisable()
    {
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameEnded -= OnGameEnded;
        GameManager.OnGameSwitchToFullVersion -= OnGameSwitchToFullVersion;
        UIChallengeStore.OnTryAccessFullGameChallenge -= OnTryAccessFullGameChallenge;
    }

    #endregion

    #region Buttons

    /// <summary>
    /// Starts a run of the current challenge. A challenge held back by the free version opens the
    /// buy screen instead.
    /// </summary>
    public void Button_Play()
    {
        if (GameManager.instance.IsChallengeUnvailableBecauseFreeMode(ChallengeManager.instance.GetCurrentChallenge()))
        {
            Button_Buy();
            return;
        }

        for (int i = 0; i < SubMenus.Length; i++)
        {
            if (i != SUBMENU_MAIN && SubMenus[i].activeSelf)
            {
                CloseSubMenu(i);
            }
        }
        MenuUI.SetActive(false);

        if (OnPlayClicked != null)
        {
            OnPlayClicked();
        }
    }

    /// <summary>
    /// Endless and Relaxation share the Endless challenge, which the free version holds back
    /// (GameManager.IsChallengeUnvailableBecauseFreeMode).
    /// </summary>
    public void Button_Endless()
    {
        if (GameManager.instance.IsChallengeUnvailableBecauseFreeMode(eChallenges.Endless))
        {
            Button_Buy();
            return;
        }

        ChallengeManager.instance.SetEndlessChallenge();
        Button_Play();
    }

    public void Button_Relaxation()
    {
        if (GameManager.instance.IsChallengeUnvailableBecauseFreeMode(eChallenges.Endless))
        {
            Button_Buy();
            return;
        }

        ChallengeManager.instance.SetRelaxationChallenge();
        Button_Play();
    }

    /// <summary>
    /// Shows the buy screen and asks the store for the full version; the store's success event
    /// switches the game to the full version (GameManager.OnPurchaseSuccess), which closes it.
    /// </summary>
    public void Button_Buy()
    {
        if (!SubMenus[SUBMENU_BUY].activeSelf)
        {
            OpenSubMenu(SUBMENU_BUY);
        }

        InAppsStore.instance.PurchaseFullGame();
    }

    public void ToggleLocalizationScreen(bool show)
    {
        if (show)
        {
            OpenSubMenu(SUBMENU_LANGUAGE);
        }
        else
        {
            CloseSubMenu(SUBMENU_LANGUAGE);
        }
    }

    public void OpenSubMenu(int subMenu)
    {
        SubMenus[subMenu].SetActive(true);

        if (OnSubMenuOpen != null)
        {
            OnSubMenuOpen(subMenu);
        }
    }

    public void CloseSubMenu(int subMenu)
    {
        SubMenus[subMenu].SetActive(false);

        if (OnSubMenuClose != null)
        {
            OnSubMenuClose(subMenu);
        }
    }

    #endregion

    #region Callbacks

    /// <summary>
    /// The intro and the finale are the runs of their challenges: they begin with the run, after
    /// the start animation, while the HUD and lives stay hidden for them (UI_ScoreUpdater.OnGameStarted,
    /// UILivesCounter).
    /// </summary>
    private void OnGameStarted(float delay)
    {
        eChallenges challenge = ChallengeManager.instance.GetCurrentChallenge();

        if (challenge == eChallenges.Intro)
        {
            IntroManager.StartIntro();
        }
        else if (challenge == eChallenges.Finale)
        {
            FinaleManager.StartFinale();
        }
    }

    private void OnGameEnded()
    {
        MenuUI.SetActive(true);
        OpenSubMenu(SUBMENU_MAIN);
    }

    private void OnTryAccessFullGameChallenge()
    {
        Button_Buy();
    }

    private void OnGameSwitchToFullVersion()
    {
        if (SubMenus[SUBMENU_BUY].activeSelf)
        {
            CloseSubMenu(SUBMENU_BUY);
        }
    }

    #endregion
}
