/*
 * Drives the menu through GameHost commands and timed waits, then checks manager state and scene
 * objects. It covers option toggles, language and challenge picks and their reload from the save
 * folder, and wheel scrolling over the challenge list. It also covers the idle trailer, the
 * intro-to-tutorial-to-Stage1 run, the finale, endless and relaxation modes, the free version's
 * buy screen and the pause countdown. Each test starts its own host, and the asserted states
 * depend on how long the scripted sequences take.
 */
using System.Linq;
using Billing;
using UnityEngine;
using Xunit;

/// <summary>The menu, the tutorial, intro, finale, endless and the full version.</summary>
public class MenuTests
{
    static ChallengeData Data => ChallengeManager.instance.challengeData;
    static GameObject Panel(int subMenu) => MenuManager.instance.SubMenus[subMenu];
    /// <summary>
    /// Marks the full game as bought through the billing service's test hook, with no store
    /// involved.
    /// </summary>
    static void BuyFullGame() => BillingService.ReportPaidPurchaseForTests(InAppsStore.FULL_GAME_PRODUCT_ID);

    [Fact]
    public void MenuPlaysPicksSwitchesLanguageSavesOptionsAndConfirmsQuit()
    {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "menu-" + System.Guid.NewGuid().ToString("N"));
        var host = GameHost.Start(dir);
        host.Wait(1.5f);
        host.Execute("click Button_Challenges");
        host.Execute("click Button_CloseChallenges");

        host.Execute("click Button_Language");
        // The language button is found by its label; picking French renames menu texts at once and
        // closes the language panel.
        host.Execute("click Français");
        Assert.Equal((int)eLanguages.French, GameManager.instance.optionsData.language);
        Assert.Equal("Détente", GameObject.Find("Button_Relaxation").GetComponent<UnityEngine.UI.Text>().text);
        Assert.False(Panel(MenuManager.SUBMENU_LANGUAGE).activeSelf);

        host.Execute("click Button_Options");
        host.Execute("click Button_Sounds");
        host.Execute("click Button_HighPerf");
        host.Execute("click Button_Movement");
        // Once sounds, high performance and movement have been toggled, no MidScreenFX object is
        // found.
        Assert.Null(GameObject.Find("MidScreenFX"));
        // Execute returns the command's reply text; here the slide command answers that no slider
        // by this name is available.
        Assert.Equal("no such slider\n", host.Execute("slide _optionsSoundsSlider 0.5"));

        // A first Quit click only enters the confirm state and does not request the quit.
        host.Execute("click Button_Quit");
        Assert.False(Application.quitRequested);
        Assert.True(GameObject.Find("Button_Quit").GetComponent<QuitButton>().isInConfirm);

        // The challenge list: the row scrolled onto the selection line is picked, a paid row asks
        // for the full game, a click on the current row plays it.
        host.Execute("click Button_Challenges");
        host.Wait(0.1f);
        Transform rows = GameObject.Find("ChallengeStore").transform;
        Assert.Equal("Niveau 1", rows.GetChild((int)eChallenges.Stage1).Find("Name").GetComponent<UnityEngine.UI.Text>().text);
        rows.GetChild((int)eChallenges.Stage1).Find("_textRectTransform").position = new Vector3(0, -2, 0);
        host.Wait(1f);
        Assert.Equal(eChallenges.Stage1, ChallengeManager.instance.GetCurrentChallenge());
        Assert.Equal("Niveau 1", GameObject.Find("CurrentChallenge").GetComponent<UnityEngine.UI.Text>().text);
        // Hoops is a paid row, so in the free version clicking it opens the buy panel and nothing
        // starts.
        rows.GetChild((int)eChallenges.Hoops).GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        Assert.True(Panel(MenuManager.SUBMENU_BUY).activeSelf);
        Assert.False(GameManager.instance.GetIsGameStarted());
        rows.GetChild((int)eChallenges.Stage1).GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        Assert.True(GameManager.instance.GetIsGameStarted());
        Assert.False(MenuManager.instance.MenuUI.activeSelf);

        // A second start on the same folder shows that the options, language and current challenge
        // came from the save.
        GameHost.Start(dir);
        Assert.True(GameManager.instance.optionsData.sounds_muted);
        Assert.True(GameManager.instance.optionsData.low_quality);
        Assert.False(GameManager.instance.optionsData.auto_move);
        Assert.Equal((int)eLanguages.French, GameManager.instance.optionsData.language);
        Assert.Equal("Niveau 1", GameObject.Find("CurrentChallenge").GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void WheelBackToTheIntroKeepsThePaletteAndPastTheLastChallengeStepsBackOne()
    {
        // Each case gives the starting challenge and the one expected after one step back and one
        // forward. From the Intro it ends on the Intro; from Rainbow, the last, it ends one
        // earlier, on the Finale.
        foreach (var (from, to) in new[] { (eChallenges.Intro, eChallenges.Intro), (eChallenges.Rainbow, eChallenges.Finale) })
        {
            var host = GameHost.Start();
            BuyFullGame();
            Data.Finale = Data.Rainbow = true;
            ChallengeManager.instance.SetChallenge(from);
            host.Execute("click Button_Challenges");
            host.Wait(3f);
            foreach (var tick in new[] { "scroll -1", "scroll 1" })
            {
                host.Execute(tick);
                host.Wait(2.5f);
            }
            Assert.Equal(to, ChallengeManager.instance.GetCurrentChallenge());
            Assert.Equal(eColorPalettes.Monochrome, PaletteManager.instance.GetColorPalette());
            Assert.Empty(Stubs.Engine.Errors);
        }
    }

    [Fact]
    public void LookShowsWhatTheScreenShows()
    {
        var host = GameHost.Start();
        host.Wait(1.5f);
        Assert.DoesNotContain("QuitConfirm", host.Look());
        // After 30 idle seconds on the menu, the trailer is playing and Look reports the master
        // volume at -80.
        host.Wait(30f);
        Assert.Contains("trailer playing", host.Look());
        Assert.Contains("MasterVolume -80,", host.Look());
        // A tap anywhere stops the trailer.
        host.Execute("tap 0 0");
        Assert.DoesNotContain("trailer", host.Look());
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        host.Execute("click Button_Play");
        host.Wait(4f);
        Assert.Contains("lives: 4/5", host.Look());
    }

    [Fact]
    public void FreshGamePlaysTheIntroThenTheTutorialAndMovesToStage1()
    {
        var host = GameHost.Start();
        // The alpha of the HUD score text shows whether the score is visible: 0 during the
        // tutorial's scripted phase, and the default fade once that phase ends.
        var score = GameObject.Find("HUD").GetComponent<TMPro.TextMeshProUGUI>();
        host.Execute("click Button_Play");
        // The waits add up: 4 seconds in, the intro has the Rainbow palette on; at 14 seconds the
        // tutorial's scripted phase runs; at 36 seconds it has ended; at 81 seconds the tutorial
        // is complete and Stage1 has started.
        host.Wait(4f);
        Assert.Equal(eColorPalettes.Rainbow, PaletteManager.instance.GetColorPalette());

        host.Wait(10f);
        Assert.Equal(eChallenges.Tutorial, ChallengeManager.instance.GetCurrentChallenge());
        Assert.True(EnemySpawner.instance.GetIsScriptedPhase());
        Assert.Equal(0f, score.color.a);

        host.Wait(22f);
        Assert.False(EnemySpawner.instance.GetIsScriptedPhase());
        Assert.Equal(UI_ScoreUpdater.DEFAULT_COLOR_FADE, score.color.a, 2);

        host.Wait(45f);
        Assert.True(Data.CompletedTutorial);
        Assert.Equal(eChallenges.Stage1, ChallengeManager.instance.GetCurrentChallenge());
        Assert.True(GameManager.instance.GetIsGameStarted());
    }

    [Fact]
    public void FinaleFailsBackToTheMenuThenSucceedsWithSixteenCompleted()
    {
        var host = GameHost.Start();
        BuyFullGame();
        ChallengeManager.instance.SetChallenge(eChallenges.Finale);
        host.Execute("click Button_Play");
        // With none of the other challenges completed, the finale fails within 30 seconds, leaving
        // Rainbow locked and the menu back on screen.
        host.Wait(30f);
        Assert.False(Data.Rainbow);
        Assert.True(MenuManager.instance.MenuUI.activeSelf);

        // Intro, Tutorial and 16 others: 16 coloured orbs, the countdown ends at 0, and the Finale
        // completes (unlocking Rainbow) only at the end of the success sequence.
        foreach (var f in typeof(ChallengeData).GetFields().Where(f => f.Name.StartsWith("Completed") && f.Name != "CompletedFinale").Take(18))
            f.SetValue(Data, true);
        ChallengeManager.instance.SetChallenge(eChallenges.Finale);
        host.Execute("click Button_Play");
        // After 28 seconds the countdown shows 0 but nothing is unlocked yet; eight seconds more
        // finish the sequence.
        host.Wait(28f);
        Assert.Equal("0", MenuManager.instance.FinaleManager._middleScreenText.text);
        Assert.False(Data.Rainbow || Data.CompletedFinale);
        host.Wait(8f);
        Assert.True(Data.Rainbow);
        Assert.Equal(eChallenges.Rainbow, ChallengeManager.instance.GetCurrentChallenge());
    }

    [Fact]
    public void EndlessKeepsTheBestScoreAndEndsOnDeathRelaxationKeepsGoing()
    {
        var host = GameHost.Start();
        var stats = GameManager.instance.GetStatsData();
        BuyFullGame();
        host.Execute("click Button_Endless");
        Assert.True(ChallengeManager.instance.IsInEndlessMode());
        host.Wait(5f);
        host.Execute("drag 4.8 3.7 6.5 1.2");
        // Thirty-five seconds later the run has ended by death: the game stops, the score is kept
        // as the best score and the menu returns.
        host.Wait(35f);
        Assert.False(GameManager.instance.GetIsGameStarted());
        Assert.True(GameManager.instance.GetScore() > 0);
        Assert.Equal(GameManager.instance.GetScore(), stats.best_amt_points);
        Assert.True(MenuManager.instance.MenuUI.activeSelf);

        int deaths = stats.lifetime_amt_deaths_total;
        // Set to 3 to show that starting relaxation resets this per-game count.
        stats.game_amt_swapclick_kills = 3;
        host.Execute("click Button_Relaxation");
        Assert.Equal(0, stats.game_amt_swapclick_kills);
        Assert.True(ChallengeManager.instance.IsInRelaxationMode());
        // Forty seconds of relaxation raise the lifetime deaths while the game keeps running.
        host.Wait(40f);
        Assert.True(stats.lifetime_amt_deaths_total > deaths);
        Assert.True(GameManager.instance.GetIsGameStarted());
    }

    [Fact]
    public void FreeVersionEndsOnTheBuyScreenUntilTheFullGameIsBought()
    {
        var host = GameHost.Start();
        // With Intro, Tutorial and Stage1 marked complete, 90 seconds of Stage1 play end on the
        // buy panel with the game stopped.
        Data.CompletedIntro = Data.CompletedTutorial = Data.CompletedStage1 = true;
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        host.Execute("click Button_Play");
        host.Wait(90f);
        Assert.True(Panel(MenuManager.SUBMENU_BUY).activeSelf);
        Assert.False(GameManager.instance.GetIsGameStarted());

        // Endless is refused in the free version.
        host.Execute("click Button_Endless");
        Assert.False(GameManager.instance.GetIsGameStarted());

        // Buying closes the open buy panel and removes the buy button.
        BuyFullGame();
        Assert.True(GameManager.instance.IsFullGameVersion());
        Assert.False(Panel(MenuManager.SUBMENU_BUY).activeSelf);
        Assert.Null(GameObject.Find("Button_Buy"));
    }

    [Fact]
    public void PauseResumesAfterTheCountdownAndReturnsToTheMenu()
    {
        var host = GameHost.Start();
        host.Execute("click Button_Play");
        host.Wait(4f);
        // Escape, four seconds into play, pauses the game and stops game time.
        host.Execute("key escape");
        Assert.True(PauseManager.Paused);
        Assert.Equal(0f, Time.timeScale);
        // Moving the pause screen's sounds slider updates the options at once.
        GameObject.Find("_optionsSoundsSlider").GetComponent<UnityEngine.UI.Slider>().value = 0.5f;
        Assert.Equal(0.5f, GameManager.instance.optionsData.sounds_volume);

        // Resume starts a countdown: the game is still paused 1.5 seconds later and running again
        // by 3.5 seconds, with timeScale back at 1.
        host.Execute("click Button_Resume");
        host.Wait(1.5f);
        Assert.True(PauseManager.Paused);
        host.Wait(2f);
        Assert.False(PauseManager.Paused);
        Assert.Equal(1f, Time.timeScale);

        host.Execute("key escape");
        host.Execute("click Button_BackToMenu");
        host.Wait(1.5f);
        Assert.False(PauseManager.Paused);
        Assert.False(GameManager.instance.GetIsGameStarted());
        Assert.True(MenuManager.instance.MenuUI.activeSelf);

        // The intro left for the menu ends there without starting the tutorial.
        host.Wait(10f);
        Assert.Equal(eChallenges.Intro, ChallengeManager.instance.GetCurrentChallenge());
        Assert.False(TutorialManager.WasInTutorial);
    }
}
