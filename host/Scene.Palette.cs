// The palettes' part of the scene: the PaletteManager on the GameManager object, and the wiring of
// the colour list (its scroll zone and the layout of its entries) and of the pause screen's palette
// screen (open/close buttons), done once the menus exist (WirePalette, called after BuildMenu).
using System.Linq;
using System.Text;
using Stubs;
using UnityEngine;
using UnityEngine.UI;

public partial class GameHost
{
    partial void BuildPalette(GameObject gameManagerObject)
    {
        gameManagerObject.AddComponent<PaletteManager>();
    }

    partial void WirePalette();

    partial void WirePalette()
    {
        // The lists scroll while their scroll view is shown; the entries follow the scroll.
        var colorList = Engine.AllGameObjects.First(g => g.name == "ColorList");
        var colorStore = colorList.GetComponentInChildren<UIColorStore>(true);
        colorStore._scrollZone = colorList;
        ScrollLayout(colorList, colorStore.transform);
        var challengeList = Engine.AllGameObjects.First(g => g.name == "ChallengeList");
        var challengeStore = challengeList.GetComponentInChildren<UIChallengeStore>(true);
        challengeStore._scrollZone = challengeList;
        var snap = challengeList.GetComponent<ScrollSnap>();
        snap.isPalleteSnap = false;
        snap.isChallengeSnap = true;
        ScrollLayout(challengeList, challengeStore.transform);

        // Pause: a button opens the palette screen (shown in Endless only), which has a close
        // button; the orbs are named after their palettes (`click Sepia`).
        var pause = _roots.First(g => g.name == "Pause").GetComponent<PauseManager>();
        var open = pause.PaletteUIOpenButton;
        open.name = "Button_Palette";
        open.transform.SetParent(pause.PauseUI.transform, false);
        Add<Text>(open).text = "Palette";
        Add<Button>(open).onClick.AddListener(pause.OpenPaletteMenu);
        pause.PaletteScreen.transform.SetParent(pause.PaletteUI.transform, false);
        var close = NewUIObject("Button_ClosePalette", pause.PaletteUI.transform);
        Add<Text>(close).text = "Close";
        Add<Button>(close).onClick.AddListener(pause.ClosePaletteMenu);
    }

    void ScrollLayout(GameObject list, Transform content)
    {
        Add<ScrollContentLayout>(list).content = content;
        var scroll = list.GetComponent<ScrollRect>();
        scroll.horizontal = false;
        scroll.verticalNormalizedPosition = 1f;
    }

    partial void LookPalette(StringBuilder sb);

    partial void LookPalette(StringBuilder sb)
    {
        var pm = PaletteManager.instance;
        if (pm == null) return;
        var unlocked = Enumerable.Range(0, (int)eColorPalettes.Count).Select(i => (eColorPalettes)i).Where(pm.IsPaletteUnlocked);
        sb.AppendLine("palettes unlocked: " + string.Join(", ", unlocked));
    }
}

/// <summary>
/// Host stand-in for a scroll view's content layout: lays the content's children one unit apart
/// down the screen and moves them with the ScrollRect's vertical position, so the entry the scroll
/// rests on (top = index 0) sits on its emphasis selection line.
/// </summary>
public class ScrollContentLayout : MonoBehaviour
{
    public Transform content;
    public float spacing = 1f;
    public float selectionY = -2f;

    void LateUpdate()
    {
        var scroll = GetComponent<ScrollRect>();
        var snap = GetComponent<ScrollSnap>();
        int n = content.childCount;
        float range = snap.VerticalScrollRange_Max - snap.VerticalScrollRange_Min;
        float at = (1f - (scroll.verticalNormalizedPosition - snap.VerticalScrollRange_Min) / range) * (n - 1);
        for (int i = 0; i < n; i++)
        {
            Transform entry = content.GetChild(i);
            entry.position = new Vector3(content.position.x, selectionY - (i - at) * spacing, content.position.z);
        }
    }
}
