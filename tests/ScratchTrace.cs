using System.Linq;
using Xunit;
using Xunit.Abstractions;
public class ScratchTrace
{
    readonly ITestOutputHelper o; public ScratchTrace(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Trace()
    {
        var host = GameHost.Start();
        Billing.BillingService.ReportPaidPurchaseForTests(InAppsStore.FULL_GAME_PRODUCT_ID);
        var Data = ChallengeManager.instance.challengeData;
        foreach (var f in typeof(ChallengeData).GetFields().Where(f => f.Name.StartsWith("Completed")).Take(17)) f.SetValue(Data, true);
        ChallengeManager.instance.SetChallenge(eChallenges.Finale);
        GameManager.OnSeemlessLivesUpdated += l => o.WriteLine($"{UnityEngine.Time.time:F1} lives {l}");
        GameManager.OnGameRestartSeemless += () => o.WriteLine($"{UnityEngine.Time.time:F1} restart {ChallengeManager.instance.GetCurrentChallenge()}");
        PlayerManager.OnCharacterDeath += () => o.WriteLine($"{UnityEngine.Time.time:F1} death");
        FinaleManager.OnFinaleSucceededStop += () => o.WriteLine($"{UnityEngine.Time.time:F1} finale ok");
        host.Execute("click Button_Play");
        for (int i = 0; i < 25; i++) { host.Wait(2f); o.WriteLine($"{UnityEngine.Time.time:F1} {ChallengeManager.instance.GetCurrentChallenge()} started={GameManager.instance.GetIsGameStarted()}"); }
    }
}
