/*
 * Tests that drive a GameHost with simulated scrolls, clicks, taps and key presses, then check
 * which colour palette the PaletteManager singleton reports and how its UI reacts. The cases cover
 * picking from the colour list, refusing a locked entry, keeping the choice after a restart on the
 * same save directory, switching from the pause screen in Endless, unlocking by finishing a
 * challenge, and a challenge's linked palette. Palettes reads the singleton on every access, so it
 * always reflects whatever instance the current host created.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Palettes, their unlocking, and colours that follow the palette.</summary>
public class PaletteTests
{
    static PaletteManager Palettes => PaletteManager.instance;

    /// <summary>
    /// Advances the host one frame at a time until the condition holds or the time budget runs out,
    /// then asserts once more, so a timeout fails the test instead of returning quietly.
    /// </summary>
    static void WaitFor(GameHost host, Func<bool> condition, float seconds)
    {
        for (float t = 0; t < seconds && !condition(); t += GameHost.FrameTime)
            host.Wait(GameHost.FrameTime);
        Assert.True(condition());
    }

    static void ScrollDown(GameHost host)
    {
        // A negative wheel axis is a downward scroll; the 2.5 s wait lets the scroll and any
        // transition it starts finish before the caller asserts.
        Input.SimulateAxis("Mouse ScrollWheel", -1f);
        host.Wait(2.5f);
    }

    [Fact]
    public void ColourListPicksAnUnlockedPaletteRecoloursAndSavesItRefusesALockedOne()
    {
        // A fresh directory per run keeps saved state from other runs out; the same path is reused
        // further down to test that the choice persists.
        string dir = Path.Combine(Path.GetTempPath(), "palette-" + Guid.NewGuid().ToString("N"));
        var host = GameHost.Start(dir);
        host.Wait(1f);
        // Only Sepia is marked unlocked, so Anarchy stays locked for the refusal check.
        Palettes.paletteData.Sepia = true;
        // The enum value doubles as a child index, which only works while ColorStore's children
        // are ordered like eColorPalettes.
        var anarchyLock = GameObject.Find("ColorStore").transform.GetChild((int)eColorPalettes.Anarchy).Find("Lock").GetComponent<Image>();

        ScrollDown(host);
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());
        Color sepia = Palettes.GetPrimaryColor(eColorPalettes.Sepia);
        // Only RGB is compared, so the lock image's alpha may differ from the palette colour.
        Assert.Equal((sepia.r, sepia.g, sepia.b), (anarchyLock.color.r, anarchyLock.color.g, anarchyLock.color.b));

        ScrollDown(host);
        // The second scroll lands on the locked Anarchy entry, with its text near y = -2 to one
        // decimal place, yet the selected palette stays Sepia.
        Assert.Equal(-2f, anarchyLock.transform.parent.Find("_textRectTransform").position.y, 1);
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());

        // Restarting on the same directory must reload Sepia from the saved data.
        host = GameHost.Start(dir);
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());
        host.Execute("click Button_Challenges");
        // Scrolling inside the challenges list must not change the palette.
        host.Execute("scroll 1");
        host.Wait(2.5f);
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());
    }

    [Fact]
    public void PaletteScreenInEndlessPauseListsUnlockedPalettesAndSwitches()
    {
        var host = GameHost.Start();
        // Records a paid full-game purchase before the test enters Endless.
        Billing.BillingService.ReportPaidPurchaseForTests(InAppsStore.FULL_GAME_PRODUCT_ID);
        Palettes.paletteData.Sepia = true;
        host.Execute("click Button_Endless");
        host.Wait(4f);
        ScrollDown(host);
        // Scrolling during an Endless run leaves the palette at Monochrome.
        Assert.Equal(eColorPalettes.Monochrome, Palettes.GetColorPalette());
        host.Execute("key escape");
        Assert.True(PauseManager.Paused);

        host.Execute("click Button_Palette");
        var orbs = UnityEngine.Object.FindObjectOfType<PaletteScreen>().GetComponentsInChildren<ColorPaletteButtonPrefabOrbSpawner>().Select(o => o.name);
        // Only unlocked palettes get orbs, in this exact order.
        Assert.Equal(new[] { "Monochrome", "Sepia" }, orbs);

        host.Execute("click Sepia");
        Assert.True(Palettes.IsInColorTransition);
        // The transition is still running right after the click and has ended after 1.1 s.
        host.Wait(1.1f);
        Assert.False(Palettes.IsInColorTransition);
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());
        host.Execute("click Button_BackToMenu");
    }

    [Fact]
    public void CompletingAChallengeUnlocksItsPaletteWithAPopup()
    {
        var host = GameHost.Start();
        ChallengeManager.instance.SetChallenge(eChallenges.Stage2);
        MenuManager.instance.Button_Play();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
        // Sepia starts locked, so the unlock below comes from the kill.
        Assert.False(Palettes.IsPaletteUnlocked(eColorPalettes.Sepia));

        // Points are preset to 149 so that the single kill below is what triggers the Sepia unlock
        // checked afterwards.
        GameManager.instance.GetStatsData().game_amt_points = 149;
        EnemySpawner.instance.SpawnOneClickEnemy(false, 5f, Vector3.up * 3f, true);
        Vector3 at = PlayerManager.GetTargetRightPosition() + Vector3.up * 3f;
        // Other enemies may already exist, so the test picks the one nearest the spot where it
        // spawned this one.
        var enemy = UnityEngine.Object.FindObjectsOfType<Enemy_SingleClick>().OrderBy(e => (e.transform.position - at).magnitude).First();
        host.Tap(enemy.transform.position.x, enemy.transform.position.y);
        host.Wait(0.5f);

        Assert.True(Palettes.IsPaletteUnlocked(eColorPalettes.Sepia));
        var popup = UnityEngine.Object.FindObjectOfType<NotificationPopupManager>();
        var shown = popup.PopupTransform.GetComponentInChildren<Text>().text;
        // The message may already be on screen or still queued, so both places are searched.
        Assert.Contains("Unlocked : Sepia", popup.pendingRequests.Append(shown));
    }

    [Fact]
    public void StartingAChallengeSwitchesToItsLinkedPalette()
    {
        var host = GameHost.Start();
        // Selecting the challenge alone leaves the palette at Monochrome.
        ChallengeManager.instance.SetChallenge(eChallenges.Stage2, false);
        Assert.Equal(eColorPalettes.Monochrome, Palettes.GetColorPalette());

        host.Execute("click Button_Play");
        // Pressing Play applies the challenge's linked palette even though Sepia is still locked.
        Assert.Equal(eColorPalettes.Sepia, Palettes.GetColorPalette());
        Assert.False(Palettes.IsPaletteUnlocked(eColorPalettes.Sepia));
    }
}
