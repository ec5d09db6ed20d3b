using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;
using DG.Tweening;

public class SpawnerTests
{
    /// <summary>Starts a run of the challenge from the menu (full version) and waits for the player.</summary>
    static GameHost Play(eChallenges challenge)
    {
        // Statics a previous test may have left paused (they outlive the scene).
        PauseManager.Paused = PauseManager.JustUnpaused = false;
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
        WaitFor(host, () => Live<Enemy>().Count > 0, 5);
        // The waves played are counted as survived, and saved (a new start saves and reloads).
        host.Wait(40f);
        GameHost.Start(Application.persistentDataPath);
        Assert.True(GameManager.instance.GetStatsData().game_amt_waves_survived > 0);

        // The same rules on a quiet field: the middle boss spawns nothing before the player first
        // crosses the middle.
        host = Play(eChallenges.Boss2);
        var spawner = EnemySpawner.instance;
        var right = PlayerManager.GetTargetRightPosition();
        var up = right + Vector3.up * 3f;
        int score = Score;

        spawner.SpawnOneClickEnemy(false, 5f, Vector3.up * 3f, true);
        var single = Nearest<Enemy_SingleClick>(up);
        TapOn(host, single);
        host.Wait(0.4f);
        Assert.DoesNotContain(single, Live<Enemy_SingleClick>());
        Assert.Equal(score + 1, Score);

        spawner.SpawnMultiClickEnemy(false, 6f, Vector3.up * 3f, 3);
        var multi = Nearest<Enemy_MultiClick>(up);
        TapOn(host, multi);
        TapOn(host, multi);
        Assert.Contains(multi, Live<Enemy_MultiClick>());
        TapOn(host, multi);
        host.Wait(0.4f);
        Assert.DoesNotContain(multi, Live<Enemy_MultiClick>());
        Assert.Equal(score + 4, Score);

        spawner.SpawnPushbackMultiClickEnemy(false, 6f, Vector3.up * 3f, 2);
        var pushback = Nearest<Enemy_PushbackMultiClick>(up);
        host.Wait(0.5f);
        float before = (pushback.transform.position - right).magnitude;
        TapOn(host, pushback);
        host.Wait(0.5f);
        Assert.True((pushback.transform.position - right).magnitude > before);
        TapOn(host, pushback);
        host.Wait(0.4f);
        Assert.DoesNotContain(pushback, Live<Enemy_PushbackMultiClick>());
        Assert.Equal(score + 8, Score);

        spawner.SpawnSwipeEnemy(false, 4f, Vector3.up * 3f, true);
        var swipe = Nearest<Enemy_Swipe>(up);
        var p = swipe.transform.position;
        host.Drag(p.x - 1f, p.y, p.x + 1f, p.y);
        host.Wait(0.4f);
        Assert.DoesNotContain(swipe, Live<Enemy_Swipe>());

        int lives = GameManager.instance.SeemlessLivesLeft;
        spawner.SpawnRing(false, 3f, true);
        host.Tap(-2f, -8f);
        host.Wait(3.5f);
        Assert.True(PlayerManager.instance.IsAlive);
        Assert.Equal(lives, GameManager.instance.SeemlessLivesLeft);
        Assert.Equal(score + 10, Score);

        spawner.SpawnSwapEnemy(false, 7f, Vector3.down * 3f, 2, true);
        var swap = Nearest<Enemy_SwapClick>((Vector3)PlayerManager.GetTargetLeftPosition() + Vector3.down * 3f);
        host.Wait(0.6f);
        TapOn(host, swap);
        host.Wait(1.1f);
        Assert.True(swap.transform.position.x > 0f);
        TapOn(host, swap);
        host.Wait(0.4f);
        Assert.DoesNotContain(swap, Live<Enemy_SwapClick>());
        Assert.Equal(score + 14, Score);
    }

    [Fact]
    public void EnemiesMoveAsSetAndARespawnStartsAfresh()
    {
        var host = Play(eChallenges.Boss2);
        var spawner = EnemySpawner.instance;

        // A pooled swap enemy back with fewer clicks: its layers, spacing and score follow them.
        spawner.SpawnSwapEnemy(false, 7f, Vector3.down * 3f, 4, true);
        var swap = Live<Enemy_SwapClick>().Single();
        host.Wait(1.5f);
        PlayerManager.instance.KillPlayer();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 5);
        var pool = spawner._enemyPooling.Pool_Enemy_SwapEnemy;
        pool.Remove(swap);
        pool.Insert(0, swap);
        int score = Score;
        spawner.SpawnSwapEnemy(false, 7f, Vector3.down * 3f, 2, true);
        host.Wait(0.6f);
        TapOn(host, swap);
        host.Wait(1.1f);
        TapOn(host, swap);
        host.Wait(0.4f);
        Assert.DoesNotContain(swap, Live<Enemy_SwapClick>());
        Assert.Equal(score + 4, Score);

        // A bounce ball heads away from the corner it spawns in.
        spawner.SpawnBounceBall(new Vector3(-3f, -2f, 0f), 1f, 3f);
        var ball = Live<Enemy_BounceBall>().Single();
        host.Wait(0.3f);
        Assert.True(ball.transform.position.x > -3f && ball.transform.position.y > -2f);

        // A swipe enemy on its approach kills only from close by.
        var target = PlayerTarget;
        spawner.SpawnSwipeEnemy(false, 6f, Vector3.up * 3f, true);
        var swipe = Nearest<Enemy_Swipe>(target + Vector3.up * 3f);
        WaitFor(host, () => (swipe.transform.position - target).magnitude < 0.6f, 7);
        Assert.True(PlayerManager.instance.IsAlive);
        host.Drag(swipe.transform.position.x - 1f, swipe.transform.position.y, swipe.transform.position.x + 1f, swipe.transform.position.y);

        // A path walker keeps to its path for its whole lifetime, whatever its point count.
        var path = new GameObject("Path").AddComponent<BezierPath>();
        path.points = new List<Vector3> { new Vector3(7f, 4f), new Vector3(7f, 0f), new Vector3(7f, -4f) };
        spawner.SpawnSwipeEnemy(path, 8f);
        var walker = Nearest<Enemy_Swipe>(new Vector3(7f, 4f));
        host.Wait(5f);
        Assert.Equal(7f, walker.transform.position.x, 2);

        // A random mover restarted mid-step goes on at its speed from where it is.
        var mover = new GameObject("Mover").AddComponent<RandomMovement>();
        mover.Setup(1f, new Vector2(0.2f, 0.4f), 1f, AnimationCurve.Linear(0, 0, 1, 1));
        host.Wait(0.5f);
        mover.Setup(1f, new Vector2(0.2f, 0.4f), 1f, AnimationCurve.Linear(0, 0, 1, 1));
        var from = mover.transform.localPosition;
        host.Wait(0.3f);
        Assert.Equal(0.3f, (mover.transform.localPosition - from).magnitude, 1);

        // A swipe motion disabled mid-leg starts again from its own start.
        var motion = new GameObject("Motion").AddComponent<MovementSwipeMotion>();
        motion.AnimCurve = AnimationCurve.Linear(0, 0, 1, 1);
        host.Wait(1.5f);
        motion.gameObject.SetActive(false);
        host.Wait(3f);
        motion.gameObject.SetActive(true);
        host.Wait(0.1f);
        Assert.Equal(Vector3.zero, motion.transform.position);
    }

    [Fact]
    public void AnEnemyTappedInTheFrameItKillsThePlayerIsPooledOnce()
    {
        var host = Play(eChallenges.Boss2);
        var spawner = EnemySpawner.instance;
        spawner.SpawnOneClickEnemy(false, 1f, Vector3.up * 3f, true);
        var enemy = Nearest<Enemy_SingleClick>(PlayerTarget + Vector3.up * 3f);

        // Tweens move it after Update, so it kills the player in the frame after it enters the
        // kill zone: the tap lands in that frame, on a recycled enemy, and scores nothing.
        WaitFor(host, () => PlayerManager.instance.IsInKillZone(false, enemy.transform.position), 2);
        int score = Score;
        host.Down(enemy.transform.position.x, enemy.transform.position.y);
        Assert.False(PlayerManager.instance.IsAlive);
        Assert.Equal(score, Score);
        host.Up();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 5);
        var pool = spawner._enemyPooling.Pool_Enemy_SingleClickEnemy;
        Assert.Single(pool, p => p == enemy);

        // With only that enemy pooled, the next two spawns are two objects, each at its own start.
        pool.RemoveAll(p => p != enemy);
        spawner.SpawnOneClickEnemy(false, 4f, Vector3.up * 3f, true);
        spawner.SpawnOneClickEnemy(true, 4f, Vector3.up * 3f, true);
        host.Wait(GameHost.FrameTime);
        var spawned = Live<Enemy_SingleClick>();
        Assert.Equal(2, spawned.Count);
        Assert.Contains(spawned, e => e.transform.position.x > 0f);
        Assert.Contains(spawned, e => e.transform.position.x < 0f);
    }

    [Fact]
    public void ASwipeKillStartsACombo()
    {
        var host = Play(eChallenges.Boss2);
        GameManager.instance.GetAudioManager().comboData.SFXComboStart = new[] { AudioClip.Create("ComboStart", 1f) };
        EnemySpawner.instance.SpawnSwipeEnemy(false, 4f, Vector3.up * 3f, true);
        var swipe = Nearest<Enemy_Swipe>(PlayerManager.GetTargetRightPosition() + Vector3.up * 3f);
        host.Wait(0.1f);
        var p = swipe.transform.position;
        host.Drag(p.x - 1f, p.y, p.x + 1f, p.y);
        host.Wait(0.4f);
        Assert.DoesNotContain(swipe, Live<Enemy_Swipe>());
        Assert.Contains("ComboStart", host.Look());
    }

    static Vector3 PlayerTarget => PlayerManager.isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();

    /// <summary>A ring of that side about to close.</summary>
    static bool RingClosing(bool left) =>
        Live<Enemy_Ring>().Any(r => r.IsLeft == left && r.transform.Find("Visuals").localScale.x < 1.6f);

    /// <summary>A side to leave: its ring is closing or a ball is about to reach its target.</summary>
    static bool Danger(bool left)
    {
        var target = left ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();
        return RingClosing(left) || Live<Enemy_BounceBall>().Any(b => (b.transform.position - target).magnitude < 2f);
    }

    static void Cross(GameHost host) => host.Tap(PlayerManager.isLeft ? 2f : -2f, -8f);

    /// <summary>One step of a player: a move the boss fight needs now, else dodge a closing ring,
    /// else deal with the closest enemy near a target, else act on the boss; then 0.1 s passes.</summary>
    static void Defend(GameHost host, Func<bool> bossNow, Action bossIdle)
    {
        // Threats near either target: the player may have to cross to the other one. A dying
        // enemy (still shown while it shrinks) is no threat.
        float Distance(Enemy e) => Mathf.Min((e.transform.position - PlayerManager.GetTargetLeftPosition()).magnitude,
            (e.transform.position - PlayerManager.GetTargetRightPosition()).magnitude);
        float Reach(Enemy e) => (e.transform.position.x < 0f) == PlayerManager.isLeft ? 2.6f : 1.2f;
        Enemy threat = Live<Enemy>().Where(e => !(e is Enemy_Ring) && !(e is Enemy_BounceBall) && (bool)Field(e, "_isActive") && Distance(e) < Reach(e)).OrderBy(Distance).FirstOrDefault();
        bool urgent = threat != null;
        if (Danger(PlayerManager.isLeft) && !Danger(!PlayerManager.isLeft))
            Cross(host);
        else if (!urgent && bossNow()) { }
        else if (threat is Enemy_Swipe)
            host.Drag(threat.transform.position.x - 0.6f, threat.transform.position.y, threat.transform.position.x + 0.6f, threat.transform.position.y, 0.05f);
        else if (threat != null)
        {
            // A boss tap wins over an enemy tap: touch the enemy on its side away from an orb.
            var orb = UnityEngine.Object.FindObjectOfType<Boss_Orb>();
            var p = threat.transform.position;
            if (orb != null) p += (p - orb.transform.position).normalized * 0.6f;
            host.Tap(p.x, p.y);
        }
        else
            bossIdle();
        host.Wait(0.05f);
    }

    static void FightUntil(GameHost host, Func<bool> done, float seconds, Action bossIdle, Func<bool> bossNow = null)
    {
        float end = Time.time + seconds;
        while (!done() && Time.time < end)
        {
            if (PlayerManager.instance.IsAlive && !PlayerManager.instance.IsMoving) Defend(host, bossNow ?? (() => false), bossIdle);
            else host.Wait(0.1f);
        }
        Assert.True(done());
    }

    static void HitWorm(GameHost host)
    {
        var worm = UnityEngine.Object.FindObjectOfType<Boss_Worm>();
        var part = worm?.wormParts.FirstOrDefault(w => w.vulnerable && w.wormPartsGO.Count > 0);
        if (part == null) return;
        var p = part.wormPartsGO[0].position;
        if (part.wormPartsGO.Count == 1) host.Tap(p.x, p.y);
        else host.Drag(p.x - 0.5f, p.y - 0.5f, p.x + 0.5f, p.y + 0.5f, 0.05f);
    }

    [Fact]
    public void AScoringObjectivePutsItsTargetInTheLabelsChildText()
    {
        var host = GameHost.Start();
        var label = UnityEngine.Object.FindObjectOfType<UI_ScoreUpdater>().ScoreObjectiveText;
        label.text = "Target";
        var number = host.NewUIObject("Number", label.transform).AddComponent<TMPro.TextMeshProUGUI>();
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        MenuManager.instance.Button_Play();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
        host.Wait(0.5f);
        Assert.Equal("Target", label.text);
        Assert.Equal("100", number.text);
    }

    [Fact]
    public void AWormHeadTappedWhileADragSplitsAnotherWormIsTheOneDestroyed()
    {
        var host = Play(eChallenges.Boss1);
        var worm = UnityEngine.Object.FindObjectOfType<Boss_Worm>();
        Boss_WormPart head = null, other = null;
        Vector3 Pos(Boss_WormPart w) => w.wormPartsGO[0].position;
        // A vulnerable lone head clear of the other worms, after a vulnerable longer worm in the list.
        bool Ready()
        {
            var parts = worm.wormParts;
            head = parts.LastOrDefault(w => w.vulnerable && w.lenght == 1);
            if (head == null || parts.Any(w => w != head && w.wormPartsGO.Any(g => (g.position - Pos(head)).magnitude < 1.8f))) return false;
            other = parts.Take(parts.IndexOf(head)).FirstOrDefault(w => w.vulnerable && w.lenght > 1);
            return other != null;
        }
        for (float t = 0; t < 30 && !Ready(); t += 0.5f)
        {
            HitWorm(host);
            host.Wait(0.5f);
        }
        Assert.True(Ready());
        Vector2 Screen(Vector3 p) => host.MainCamera.WorldToScreenPoint(p);
        Lean.Touch.LeanTouch.SimulateDown(Screen(Pos(other) + Vector3.right * 0.3f), 1);
        host.Wait(GameHost.FrameTime);
        // In one frame a tap on the head, then a drag splitting the other worm (earlier in the list).
        Lean.Touch.LeanTouch.SimulateDown(Screen(Pos(head)), 0);
        Lean.Touch.LeanTouch.SimulateMove(Screen(Pos(other)), 1);
        host.Wait(GameHost.FrameTime);
        Assert.DoesNotContain(other, worm.wormParts);
        Assert.DoesNotContain(head, worm.wormParts);
    }

    [Fact]
    public void CompletingAChallengeRecordsUnlocksSavesAndMovesOn()
    {
        var host = Play(eChallenges.Boss1);
        FightUntil(host, () => ChallengeManager.instance.challengeData.CompletedBoss1, 240, () => HitWorm(host));
        var data = ChallengeManager.instance.challengeData;
        Assert.True(data.Stage3 && data.Speedrun1 && data.Rings && data.Predator && data.SuperHot && data.Duet);
        host.Wait(3f);
        string look = host.Look();
        Assert.Contains("You completed Boss 1", look);
        Assert.Contains("Unlocked", look);
        Assert.False(PlayerManager.instance.IsAlive);

        WaitFor(host, () => PlayerManager.instance.IsAlive, 25);
        Assert.NotEqual(eChallenges.Boss1, ChallengeManager.instance.GetCurrentChallenge());
        WaitFor(host, () => Live<Enemy>().Count > 0 || UnityEngine.Object.FindObjectOfType<Boss>() != null, 10);

        GameHost.Start(Application.persistentDataPath);
        Assert.True(ChallengeManager.instance.challengeData.CompletedBoss1);
    }

    static object Field(object o, string name) =>
        o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);

    /// <summary>The middle boss is hit when the player crosses the middle while it is halfway
    /// through a move.</summary>
    static bool HitMiddle(GameHost host)
    {
        var boss = UnityEngine.Object.FindObjectOfType<Boss_Middle>();
        if (boss == null || Danger(!PlayerManager.isLeft)) return false;
        bool cross = (bool)Field(boss, "_waitingForFirstHit");
        if (!cross && (bool)Field(boss, "_isInMovingTween"))
        {
            float elapsed = ((Sequence)Field(boss, "_moveSequence")).ElapsedPercentage(true);
            cross = elapsed > 0.3f && elapsed < 0.45f;
        }
        if (cross) Cross(host);
        return cross;
    }

    static bool HitOrb(GameHost host)
    {
        var orb = UnityEngine.Object.FindObjectOfType<Boss_Orb>();
        if (orb == null || orb.isInDeadAnimation) return false;
        TapOn(host, orb);
        return true;
    }

    [Fact]
    public void ASurviveRunKeepsItsTimeAtADeathAndCountsEachKillOnce()
    {
        var host = Play(eChallenges.Swipes);
        int kills = 0;
        Action<SwipeDeathStruct> onKill = d => kills++;
        Enemy_Swipe.OnSwipeEnemyDead += onKill;
        try
        {
            FightUntil(host, () => ChallengeCustomObjectives.GetElapsedTime() >= 6 && kills > 0, 30, () => { });
            PlayerManager.instance.KillPlayer();
            host.Wait(0.1f);
            int elapsed = ChallengeCustomObjectives.GetElapsedTime();
            WaitFor(host, () => PlayerManager.instance.IsAlive, 5);
            Assert.Equal(elapsed, ChallengeCustomObjectives.GetElapsedTime());

            host.Execute("key escape");
            host.Execute("click Button_BackToMenu");
            Assert.Equal(kills, GameSave.current.stats.lifetime_amt_swipe_kills);
        }
        finally
        {
            Enemy_Swipe.OnSwipeEnemyDead -= onKill;
        }
    }

    [Fact]
    public void EachBossFightRunsToItsDeathAndCompletion()
    {
        var host = Play(eChallenges.Boss1);
        FightUntil(host, () => ChallengeManager.instance.challengeData.CompletedBoss1, 240, () => HitWorm(host));

        host = Play(eChallenges.Boss2);
        FightUntil(host, () => ChallengeManager.instance.challengeData.CompletedBoss2, 240, () => { }, () => HitMiddle(host));
        // The dying middle boss swells before it shrinks away.
        var middle = (GameObject)Field(UnityEngine.Object.FindObjectOfType<Boss_Middle>(), "_bossObject");
        host.Wait(2f);
        Assert.True(middle.transform.localScale.x > 1.2f);

        // The orb's first attack wave, 5 s after it appears, is one wave of 3.
        host = Play(eChallenges.Boss3);
        WaitFor(host, () => Live<Enemy_SingleClick>().Count > 0, 10);
        host.Wait(1f);
        Assert.Equal(3, Live<Enemy_SingleClick>().Count);
        FightUntil(host, () => Live<Enemy_BounceBall>().Count > 0, 120, () => { }, () => HitOrb(host));
        FightUntil(host, () => ChallengeManager.instance.challengeData.CompletedBoss3, 240, () => { }, () => HitOrb(host));
    }

    [Fact]
    public void FlickersLeakingMirrorAndSpeedrunRunWithTheirOwnRules()
    {
        // Flickers: a first pair, one per side; a kill on the far side reshuffles the other with a
        // flash and no score, and once the field is clear a bigger wave comes.
        var host = Play(eChallenges.Flickers);
        WaitFor(host, () => Live<Enemy_SingleClick>().Count == 2, 1);
        var pair = Live<Enemy_SingleClick>();
        Assert.NotEqual(pair[0].IsLeft, pair[1].IsLeft);
        TapOn(host, pair.First(e => !e.IsLeft));
        Assert.True(UnityEngine.Object.FindObjectOfType<EnemySpawner_Flickers>()._flickerScreen.color.a > 0f);
        Assert.Equal(1, Score);
        FightUntil(host, () => Active().Count >= 3, 10, () => { });
        // Reshuffle after reshuffle, each respawn keeps its wave's pace (lifetime over start distance).
        List<Enemy_SingleClick> Active() => Live<Enemy_SingleClick>().Where(e => (bool)Field(e, "_isActive")).ToList();
        float Pace(Enemy_SingleClick e) => e.OriginalLifetime / ((Vector3)Field(e, "_originalStartPosition") - (Vector3)Field(e, "targetPosition")).magnitude;
        float pace = Pace(Active()[0]);
        for (int i = 0; i < 2; i++)
        {
            host.Wait(1f);
            // A kill made while the player moves removes only that enemy.
            if (PlayerManager.isLeft) Cross(host);
            host.Wait(0.3f);
            TapOn(host, Active().First(e => !e.IsLeft));
            Assert.All(Active(), e => Assert.Equal(pace, Pace(e), 3));
        }
        // Completed on a kill, whose sound comes in the same frame as the end stinger; the end
        // recycles that enemy, which then goes into the pool only once.
        GameSave.current.stats.game_amt_points = (int)Field(UnityEngine.Object.FindObjectOfType<ChallengeCustomObjectives>(), "_currentTargetScore") - 1;
        var last = Live<Enemy_SingleClick>().First(e => (bool)Field(e, "_isActive"));
        if (last.IsLeft != PlayerManager.isLeft) Cross(host);
        host.Wait(0.3f);
        TapOn(host, last);
        WaitFor(host, () => host.Look().Contains("ChallengeEndStinger"), 1);
        host.Wait(0.4f);
        Assert.Single(EnemySpawner.instance._enemyPooling.Pool_Enemy_SingleClickEnemy, p => p == last);

        // Leaking: a leak opens and drips swipe enemies from its spot.
        host = Play(eChallenges.Leaking);
        WaitFor(host, () => UnityEngine.Object.FindObjectOfType<LeaksSpawnFX>() != null, 4);
        var leak = UnityEngine.Object.FindObjectOfType<LeaksSpawnFX>().transform.position;
        WaitFor(host, () => Live<Enemy_Swipe>().Count(e => (e.transform.position - leak).magnitude < 1.5f) >= 2, 1.5f);

        // Mirror: every enemy of a wave comes with a twin mirrored through the middle.
        host = Play(eChallenges.Mirror);
        WaitFor(host, () => Live<Enemy>().Count >= 2, 5);
        var enemies = Live<Enemy>();
        Assert.All(enemies, e => Assert.Contains(enemies, twin => (twin.transform.position + e.transform.position).magnitude < 0.05f));

        // Speedrun2: the seven push-back waves, won once every push-back enemy is dead.
        host = Play(eChallenges.Speedrun2);
        FightUntil(host, () => ChallengeManager.instance.challengeData.CompletedSpeedrun2, 75, () => { });
        Assert.Equal(7, GameManager.instance.GetStatsData().game_amt_waves_survived);
    }

    /// <summary>Plays the wave alone (the challenge's own waves stopped), crosses `move` seconds
    /// after it starts and tells whether a life was lost.</summary>
    static bool CostsALife(eChallenges challenge, SpawnWave wave, float move)
    {
        var host = Play(challenge);
        var spawner = EnemySpawner.instance;
        spawner.StopAllCoroutines();
        int lives = GameManager.instance.SeemlessLivesLeft;
        spawner.StartCoroutine(wave.Spawn(spawner, 1f));
        host.Wait(move);
        Cross(host);
        host.Wait(1.5f);
        return GameManager.instance.SeemlessLivesLeft < lives;
    }

    [Fact]
    public void AMoveWithinTheClosingWindowEscapesMirrorRingsAndDuetSpikes()
    {
        // Mirror twins a ring on the other target; both check the player from 0.1 s before their
        // end to the end of a 0.025 s grace. A move after that is too late.
        float close = EnemySpawnerWaves.SpawnSpeed_Fast + EnemySpawnerWaves.Ring_Duration - 0.1f;
        for (float t = close; t <= close + 0.125f; t += GameHost.FrameTime)
            Assert.False(CostsALife(eChallenges.Mirror, EnemySpawnerWaves.GetMirrorWaveType(EwaveTypes_Mirror.MirrorRings2), t));
        Assert.True(CostsALife(eChallenges.Mirror, EnemySpawnerWaves.GetMirrorWaveType(EwaveTypes_Mirror.MirrorRings2), close + 0.3f));

        // Duet: spike groups (12 units/s) cross both lane centres, where the player and its
        // mirrored body stand; a move begun 0.05 to 0.15 s before they get there escapes them.
        float arrive = EnemySpawnerWaves.Duet_SpawnSpeed_Spike_Delay_Normal + EnemySpawnerWaves.Duet_Spike_Y_Max / 12f;
        for (int frames = 3; frames <= 9; frames++)
            Assert.False(CostsALife(eChallenges.Duet, EnemySpawnerWaves.GetDuetWaveType(EwaveTypes_Duet.BothSidesClockwise), arrive - frames * GameHost.FrameTime));
        Assert.True(CostsALife(eChallenges.Duet, EnemySpawnerWaves.GetDuetWaveType(EwaveTypes_Duet.BothSidesClockwise), arrive));
    }

    [Fact]
    public void HoopsAndDuetTurnTheRingRules()
    {
        // Hoops: the opening hoop is on the player's side and is passed by staying; a hoop on the
        // other side kills a player who stays, and the fail marker shows there.
        var host = Play(eChallenges.Hoops);
        WaitFor(host, () => Score == 2, 4);
        Assert.True(PlayerManager.instance.IsAlive);
        EnemySpawner.instance.SpawnRing(true, 1f, true);
        WaitFor(host, () => !PlayerManager.instance.IsAlive, 1.5f);
        Assert.True(GameObject.Find("Marker").activeSelf);

        // Duet: a ring kills a player standing still, whatever its side; spike balls cross the lanes.
        host = Play(eChallenges.Duet);
        EnemySpawner.instance.SpawnRing(true, 1f, true);
        WaitFor(host, () => !PlayerManager.instance.IsAlive, 1.5f);
        WaitFor(host, () => Live<Enemy_BounceBall>().Count >= 3, 6);
    }
}
