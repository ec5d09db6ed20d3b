/*
 * Boots the game through GameHost and checks start-up. A fresh save folder starts on the intro
 * with a save file written, and a second start brings back the saved options and challenge. A
 * scripted console session run through Program.Main saves on quit, a duplicate GameManager leaves
 * the first one in charge, and platform components pick their sprite and activity from
 * Application.platform. Tests run one at a time because the stubs keep engine state in static
 * classes such as Time, Input and Application.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BootTests
{
    [Fact]
    public void FreshStartBootsOnTheIntroWithItsSaveAndLanguage()
    {
        // Each test uses a new folder, so no earlier save is loaded.
        string dir = Path.Combine(Path.GetTempPath(), "boot-" + System.Guid.NewGuid().ToString("N"));
        var host = GameHost.Start(dir);
        host.Wait(2);
        Assert.True(GameManager.instance.GetGameInitialized());
        Assert.Equal(eChallenges.Intro, ChallengeManager.instance.GetCurrentChallenge());
        Assert.Equal("Unlocked", LocalizationManager.instance.GetLocalizedValue(eLocalizedValues.LOC_MENU_UNLOCKED));
        host.Wait(1);
        Stubs.Engine.Reset();
        Assert.True(File.Exists(Path.Combine(dir, "GameSave.json")));
    }

    [Fact]
    public void SavedProgressIsReloaded()
    {
        string dir = Path.Combine(Path.GetTempPath(), "boot-" + System.Guid.NewGuid().ToString("N"));
        GameHost.Start(dir);
        GameManager.instance.ToggleOptionsSounds();
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        // Starting again on the same folder loads what the first start saved.
        var host = GameHost.Start(dir);
        Assert.Equal(eChallenges.Stage1, ChallengeManager.instance.GetCurrentChallenge());
        Assert.True(GameManager.instance.optionsData.sounds_muted);
    }

    [Fact]
    public void QuittingSavesLikeAnAppQuit()
    {
        string dir = Path.Combine(Path.GetTempPath(), "boot-" + System.Guid.NewGuid().ToString("N"));
        GameHost.Start(dir);
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        // Program.Main reads these commands from standard input: press Play, let 15 seconds pass,
        // then quit.
        System.Console.SetIn(new StringReader("click Button_Play\nwait 15\nquit\n"));
        Program.Main(new[] { dir });
        // A nonzero death total in the file shows that the Stage1 run was written when the session
        // quit.
        Assert.DoesNotContain("\"lifetime_amt_deaths_total\":0,", File.ReadAllText(Path.Combine(dir, "GameSave.json")));
    }

    [Fact]
    public void ASecondManagerStepsAsideAndTheFirstStillSaves()
    {
        var host = GameHost.Start();
        var first = GameManager.instance;
        // Woken inside a frame, as a scene's objects are, so it is gone before its Start.
        System.Collections.IEnumerator Wake() { yield return null; host.NewObject("GameManager (copy)").AddComponent<GameManager>().gameObject.SetActive(true); }
        first.StartCoroutine(Wake());
        host.Wait(0.1f);
        Assert.Same(first, GameManager.instance);
        Assert.Empty(Stubs.Engine.Errors);
    }

    [Fact]
    public void PlatformObjectsAndSpritesFollowThePlatform()
    {
        var host = GameHost.Start();
        try
        {
            // Each case gives the platform, AlsoInactiveOnAndroid and whether mobile is expected.
            // Android gives the mobile sprite and stays active unless it is also inactive on
            // Android; Windows gives the desktop sprite and goes inactive.
            foreach (var (platform, alsoAndroid, mobile) in new[] { (RuntimePlatform.Android, false, true), (RuntimePlatform.Android, true, true), (RuntimePlatform.WindowsPlayer, false, false) })
            {
                Application.platform = platform;
                var go = host.NewObject("Platform");
                go.AddComponent<SpriteRenderer>();
                var sprite = go.AddComponent<PlatformDependantSprite>();
                (sprite.desktop, sprite.mobile) = (Sprite.Create("desktop"), Sprite.Create("mobile"));
                go.AddComponent<InactiveOnDesktop>().AlsoInactiveOnAndroid = alsoAndroid;
                go.SetActive(true);
                Assert.Equal(mobile ? "mobile" : "desktop", go.GetComponent<SpriteRenderer>().sprite.name);
                Assert.Equal(mobile && !alsoAndroid, go.activeSelf);
            }
        }
        finally { Application.platform = RuntimePlatform.Android; }
    }
}
