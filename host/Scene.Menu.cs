// The menu's part of the scene: the MenuManager with its panels (main, options, language screen,
// challenge list, buy screen) and buttons named after what they call, for `click NAME`; the
// TutorialManager; the InAppsStore; and the pause screen's buttons.
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class GameHost
{
    partial void BuildMenu()
    {
        Add<TutorialManager>(NewObject("TutorialManager"));
        Add<InAppsStore>(NewObject("InAppsStore"));

        var gm = GameManagerObject.GetComponent<GameManager>();
        var menu = Add<MenuManager>(NewObject("MenuManager"));
        menu.IntroManager = Root("Managers").GetComponent<IntroManager>();
        menu.FinaleManager = Root("Finale").GetComponent<FinaleManager>();
        var ui = menu.MenuUI = NewUIObject("Menu");

        // Sub-menus in MenuManager's index order; only the main panel starts open.
        var main = NewUIObject("Menu_Main", ui.transform);
        var options = NewUIObject("Menu_Options", ui.transform);
        var language = NewUIObject("Menu_Language", ui.transform);
        var challenges = NewUIObject("Menu_Challenges", ui.transform);
        var buy = NewUIObject("Menu_Buy", ui.transform);
        menu.SubMenus = new[] { main, options, language, challenges, buy };
        foreach (var panel in menu.SubMenus.Skip(1)) panel.SetActive(false);

        Add<UI_CurrentChallenge>(Labelled(NewUIObject("CurrentChallenge", main.transform), ""));
        MenuButton(main, "Button_Play", menu.Button_Play);
        MenuButton(main, "Button_Challenges", () => menu.OpenSubMenu(MenuManager.SUBMENU_CHALLENGES));
        Add<LocalizedText>(MenuButton(main, "Button_Endless", menu.Button_Endless)).key = eLocalizedValues.LOC_CHALLENGES_ENDLESS;
        Add<LocalizedText>(MenuButton(main, "Button_Relaxation", menu.Button_Relaxation)).key = eLocalizedValues.LOC_GAMEMODE_RELAXATION;
        MenuButton(main, "Button_Options", () => menu.OpenSubMenu(MenuManager.SUBMENU_OPTIONS));
        MenuButton(main, "Button_Language", () => menu.ToggleLocalizationScreen(true));
        var quit = Add<QuitButton>(MenuButton(main, "Button_Quit", null));
        quit.ConfirmImage = Add<Text>(NewUIObject("QuitConfirm", quit.transform));
        quit.ConfirmImage.text = "Tap again to quit";
        quit.ConfirmImage.color = new Color(1, 1, 1, 0);
        quit.GetComponent<Button>().onClick.AddListener(quit.OnClicked);
        // The Buy button is shown in the free version only.
        var buyButton = MenuButton(main, "Button_Buy", menu.Button_Buy);
        var freeOnly = Add<EnableOnFullGame>(main);
        freeOnly.Target = buyButton;
        freeOnly.EnabledOnFullGame = false;

        var sounds = Add<UI_Sounds_Button>(MenuButton(options, "Button_Sounds", null));
        sounds.GetComponent<Button>().onClick.AddListener(() => { gm.ToggleOptionsSounds(); sounds.UpdateUI(); });
        var music = Add<UI_MusicButton>(MenuButton(options, "Button_Music", null));
        music.GetComponent<Button>().onClick.AddListener(() => { gm.ToggleOptionsMusic(); music.UpdateUI(); });
        MenuButton(options, "Button_HighPerf", gm.ToggleOptionsHighPerf);
        MenuButton(options, "Button_Movement", gm.ToggleOptionsMovement);
        MenuButton(options, "Button_CloseOptions", () => menu.CloseSubMenu(MenuManager.SUBMENU_OPTIONS));

        // The language screen is kept in its panel, the colour list in the main one (built in
        // BuildMenus). The challenge list stays enabled in the menu while its panel is closed
        // (UIChallengeStore tracks its sub-menu itself), shown only while the panel is open.
        IntoPanel(Root("LanguageScreen"), language);
        MenuButton(language, "Button_CloseLanguage", () => menu.ToggleLocalizationScreen(false));
        var lists = Add<MenuListsView>(ui);
        lists.colorList = Root("ColorList");
        lists.challengeList = Add<CanvasGroup>(Root("ChallengeList"));
        lists.challengeList.alpha = 0;
        IntoPanel(lists.colorList, main);
        IntoPanel(lists.challengeList.gameObject, ui);
        MenuButton(challenges, "Button_CloseChallenges", () => menu.CloseSubMenu(MenuManager.SUBMENU_CHALLENGES));

        Labelled(NewUIObject("BuyText", buy.transform), "Get the full game");
        MenuButton(buy, "Button_Purchase", menu.Button_Buy);
        MenuButton(buy, "Button_CloseBuy", () => menu.CloseSubMenu(MenuManager.SUBMENU_BUY));

        // The pause screen: resume (with its countdown), back to the menu, and the options.
        var pause = Root("Pause").GetComponent<PauseManager>();
        var pauseUI = pause.PauseUI;
        MenuButton(pauseUI, "Button_Resume", () => pause.SetPause(false));
        MenuButton(pauseUI, "Button_BackToMenu", pause.BackToMenu);
        MenuButton(pauseUI, "Button_Pause_Sounds", pause.Button_Options_Sounds);
        MenuButton(pauseUI, "Button_Pause_Music", pause.Button_Options_Music);
        MenuButton(pauseUI, "Button_Pause_HighPerf", pause.Button_Options_HighPerf);
        pause._optionsSoundsSlider.transform.SetParent(pauseUI.transform, false);
        pause._optionsMusicSlider.transform.SetParent(pauseUI.transform, false);
        pause._optionsSoundsSlider.onValueChanged.AddListener(v => pause.Slider_Options_Sounds());
        pause._optionsMusicSlider.onValueChanged.AddListener(v => pause.Slider_Options_Music());
    }

    GameObject Root(string name) => _roots.First(g => g.name == name);

    /// <summary>Moves a root object of the scene into a menu panel, shown with it.</summary>
    void IntoPanel(GameObject go, GameObject panel)
    {
        _roots.Remove(go);
        go.transform.SetParent(panel.transform, false);
        go.SetActive(true);
    }

    GameObject Labelled(GameObject go, string label)
    {
        Add<Text>(go).text = label;
        return go;
    }

    GameObject MenuButton(GameObject panel, string name, UnityAction onClick)
    {
        var go = Labelled(NewUIObject(name, panel.transform), name.Replace("Button_", ""));
        var button = Add<Button>(go);
        if (onClick != null) button.onClick.AddListener(onClick);
        return go;
    }

    // Declared here so this file compiles alone; LookMore may call it.
    partial void LookMenu(StringBuilder sb);

    partial void LookMenu(StringBuilder sb)
    {
        var menu = MenuManager.instance;
        if (menu == null) return;
        var open = menu.SubMenus.Where(p => p.activeInHierarchy).Select(p => p.name);
        sb.AppendLine(menu.MenuUI.activeSelf ? $"menu: {string.Join(", ", open)}" : "menu: hidden");
        if (PauseManager.Paused) sb.AppendLine("paused");
        var buttons = Stubs.Engine.AllGameObjects.Where(g => g.activeInHierarchy && g.name.StartsWith("Button_") && g.GetComponent<Button>() != null);
        sb.AppendLine("buttons: " + string.Join(", ", buttons.Select(b => b.name)));
    }
}

/// <summary>
/// Host stand-in for the menu's list animations: the challenge list, kept enabled, is shown
/// (CanvasGroup alpha) only while its sub-menu is open, and covers the colour list meanwhile.
/// </summary>
public class MenuListsView : MonoBehaviour
{
    public GameObject colorList;
    public CanvasGroup challengeList;

    void OnEnable() { MenuManager.OnSubMenuOpen += Open; MenuManager.OnSubMenuClose += Close; }
    void OnDisable() { MenuManager.OnSubMenuOpen -= Open; MenuManager.OnSubMenuClose -= Close; }
    void Open(int subMenu) => Show(subMenu, true);
    void Close(int subMenu) => Show(subMenu, false);

    void Show(int subMenu, bool open)
    {
        if (subMenu != MenuManager.SUBMENU_CHALLENGES) return;
        challengeList.alpha = open ? 1 : 0;
        colorList.SetActive(!open);
    }
}
