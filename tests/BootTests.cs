using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BootTests
{
    [Fact]
    public void FreshStartBootsOnTheIntroWithItsSaveAndLanguage()
    {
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
        System.Console.SetIn(new StringReader("click Button_Play\nwait 15\nquit\n"));
        Program.Main(new[] { dir });
        Assert.DoesNotContain("\"lifetime_amt_deaths_total\":0,", File.ReadAllText(Path.Combine(dir, "GameSave.json")));
    }
}
