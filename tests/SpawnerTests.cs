using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;

public class SpawnerTests
{
    /// <summary>Starts a run of the challenge from the menu (full version) and waits for the player.</summary>
    static GameHost Play(eChallenges challenge)
    {
        var host = GameHost.Start();
        Billing.BillingService.ReportPaidPurchaseForTests(InAppsStore.FULL_GAME_PRODUCT_ID);
        ChallengeManager.instance.SetChallenge(challenge);
        MenuManager.instance.Button_Play();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
        return host;
    }

    static void WaitFor(GameHost host, Func<bool> condition, float seconds)
    {
        for (float t = 0; t < seconds && !condition(); t += GameHost.FrameTime)
            host.Wait(GameHost.FrameTime);
        Assert.True(condition());
    }

    /// <summary>Enemies on the field (pooled ones wait with their visuals hidden).</summary>
    static List<T> Live<T>() where T : Enemy =>
        Engine.AllGameObjects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<T>())
            .Where(e => e != null && e.transform.Find("Visuals").gameObject.activeSelf).ToList();

    static T Nearest<T>(Vector3 p) where T : Enemy =>
        Live<T>().OrderBy(e => (e.transform.position - p).magnitude).FirstOrDefault();

    static void TapOn(GameHost host, Component c) => host.Tap(c.transform.position.x, c.transform.position.y);

    static int Score => GameManager.instance.GetScore();

    [Fact]
    public void StageRunSpawnsWavesAndEachEnemyNeedsItsInput()
    {
        var host = Play(eChallenges.Stage1);
        var spawner = EnemySpawner.instance;
        var right = PlayerManager.GetTargetRightPosition();

        int score = Score;
        spawner.SpawnOneClickEnemy(false, 5f, Vector3.up * 3f, true);
        var single = Nearest<Enemy_SingleClick>(right + Vector3.up * 3f);
        TapOn(host, single);
        host.Wait(0.4f);
        Assert.DoesNotContain(single, Live<Enemy_SingleClick>());
        Assert.Equal(score + 1, Score);

        spawner.SpawnMultiClickEnemy(false, 6f, Vector3.up * 3f, 3);
        var multi = Nearest<Enemy_MultiClick>(right + Vector3.up * 3f);
        TapOn(host, multi);
        TapOn(host, multi);
        Assert.Contains(multi, Live<Enemy_MultiClick>());
        TapOn(host, multi);
        host.Wait(0.4f);
        Assert.DoesNotContain(multi, Live<Enemy_MultiClick>());
        Assert.Equal(score + 1 + 3, Score);

        spawner.SpawnSwapEnemy(false, 7f, Vector3.down * 3f, 2, true);
        var swap = Nearest<Enemy_SwapClick>(right + Vector3.down * 3f);
        host.Wait(0.6f);
        TapOn(host, swap);
        host.Wait(1.1f);
        Assert.True(swap.transform.position.x < 0f);
        TapOn(host, swap);
        host.Wait(0.4f);
        Assert.DoesNotContain(swap, Live<Enemy_SwapClick>());
        Assert.Equal(score + 1 + 3 + 4, Score);

        spawner.SpawnSwipeEnemy(false, 4f, Vector3.up * 3f, true);
        var swipe = Nearest<Enemy_Swipe>((Vector3)PlayerManager.GetTargetLeftPosition() + new Vector3(-0f, 3f));
        var p = swipe.transform.position;
        host.Drag(p.x - 1f, p.y, p.x + 1f, p.y);
        host.Wait(0.4f);
        Assert.DoesNotContain(swipe, Live<Enemy_Swipe>());

        int lives = GameManager.instance.SeemlessLivesLeft;
        spawner.SpawnRing(false, 3f, true);
        host.Tap(2f, -8f);
        host.Wait(3.5f);
        Assert.True(PlayerManager.instance.IsAlive);
        Assert.Equal(lives, GameManager.instance.SeemlessLivesLeft);

        Assert.NotEmpty(Live<Enemy>());
    }
}
