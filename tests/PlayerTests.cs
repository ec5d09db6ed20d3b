/*
 * Tests that start Stage1 runs through the menu singletons and step simulated time to check player
 * movement, losing and regaining lives, moving on to another challenge, reversed music after a
 * death, seeking particles, and leaving a run from the pause menu. StartRun and WaitFor are shared
 * by most cases; WaitFor polls a condition frame by frame and fails the test if it is still false
 * when time runs out. Some cases change static state, such as an event subscription or challenge
 * data, and the event handler is removed in a finally block.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    /// <summary>Starts a Stage1 run from the menu and waits for the player to spawn.</summary>
    static GameHost StartRun()
    {
        var host = GameHost.Start();
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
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

    [Fact]
    public void TouchOnTheOtherSideMovesThePlayer()
    {
        var host = StartRun();
        Assert.False(PlayerManager.isLeft);

        // The player starts on the right, so holding a touch at x = -3.5 starts a move to the
        // left.
        host.Execute("down -3.5 4");
        Assert.True(PlayerManager.instance.IsMoving);
        // AudioManager bends the music towards the left pitch while the player moves left.
        Assert.True(host.GameManagerObject.GetComponent<MusicManager>().GetAudioSources()[0].pitch > 1f);

        host.Execute("up");
        // After the release and 0.2 s, the move has ended with the player exactly at the touch x
        // and the move flash still visible.
        host.Wait(0.2f);
        Assert.True(PlayerManager.isLeft);
        Assert.False(PlayerManager.instance.IsMoving);
        Assert.Equal(-3.5f, PlayerManager.instance.transform.position.x);
        Assert.True(UnityEngine.GameObject.Find("MoveFlash").GetComponentInChildren<UnityEngine.SpriteRenderer>().color.a > 0f);
    }

    [Fact]
    public void EnemyReachingThePlayerCostsALifeAndRestartsTheChallenge()
    {
        var host = StartRun();

        // With no input, an enemy reaches the player within 30 s, which leaves 4 lives.
        WaitFor(host, () => !PlayerManager.instance.IsAlive, 30);
        Assert.Equal(4, GameManager.instance.SeemlessLivesLeft);
        host.Wait(0.1f);
        // A tenth of a second after the death, no active enemy still shows its Visuals child.
        Assert.DoesNotContain(Stubs.Engine.AllGameObjects, g => g.activeInHierarchy && g.GetComponent<Enemy>() != null && g.transform.Find("Visuals").gameObject.activeSelf);

        // The player respawns within 3 s in the same challenge and the game stays started.
        WaitFor(host, () => PlayerManager.instance.IsAlive, 3);
        Assert.Equal(eChallenges.Stage1, ChallengeManager.instance.GetCurrentChallenge());
        Assert.True(GameManager.instance.GetIsGameStarted());
    }

    [Fact]
    public void ADeathReversesTheMusicAndTheReversedTrackChainsTheNextAtItsEnd()
    {
        var host = GameHost.Start();
        var music = host.GameManagerObject.GetComponent<MusicManager>();
        // Reverse tracks must be on before Play so that the death uses them.
        music.musicData.useReverseTracks = true;
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        MenuManager.instance.Button_Play();
        WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
        // The reversed track plays back the time already played, so waiting that long plus 0.5 s
        // lets it reach its end and chain to the next track, which is then less than 1 s in.
        float played = music.source.time;

        PlayerManager.instance.KillPlayer();
        host.Wait(played + 0.5f);
        Assert.Contains("TrackReversed", host.Look());
        Assert.True(music.sourceReverse.time < 1f);
    }

    [Fact]
    public void SeekingParticlesOfARotatedEmitterHeadForTheTarget()
    {
        var host = GameHost.Start();
        var emitter = new GameObject("Seek");
        // A 90° rotation makes local and world space differ, which is why the particle position is
        // converted to world space before the check.
        emitter.transform.rotation = Quaternion.Euler(0, 0, 90);
        var ps = emitter.AddComponent<ParticleSystem>();
        var seek = emitter.AddComponent<ParticleSeek>();
        seek.target = new GameObject("Target").transform;
        seek.target.position = new Vector3(5, 0, 0);
        // The components get a short wait before the emit so that the seek has a target to steer
        // towards.
        host.Wait(0.1f);
        ps.Emit(1);
        host.Wait(0.5f);

        var particles = new ParticleSystem.Particle[1];
        ps.GetParticles(particles);
        var pos = emitter.transform.TransformPoint(particles[0].position);
        // The particle has moved along the world x axis towards the target at (5, 0, 0) and stays
        // within 0.1 of y = 0.
        Assert.True(pos.x > 0.5f && Math.Abs(pos.y) < 0.1f);
    }

    [Fact]
    public void LosingTheLastLifeMovesToAnotherChallenge()
    {
        var host = GameHost.Start();
        // Unlocking Swipes gives the run a challenge to move on to once all lives are lost.
        ChallengeManager.instance.challengeData.Swipes = true;
        ChallengeManager.instance.SetChallenge(eChallenges.Stage1);
        MenuManager.instance.Button_Play();

        // Each pass waits out one spawn and one death, five times in all, which uses up every
        // life.
        for (int life = 5; life > 0; life--)
        {
            WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
            WaitFor(host, () => !PlayerManager.instance.IsAlive, 30);
        }

        WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
        Assert.Equal(eChallenges.Swipes, ChallengeManager.instance.GetCurrentChallenge());
        // The next challenge starts with a full set of 5 lives.
        Assert.Equal(5, GameManager.instance.SeemlessLivesLeft);
    }

    [Fact]
    public void ReturningToTheMenuFromPauseKillsThePlayerWithoutALife()
    {
        var host = StartRun();

        int livesUpdates = 0;
        // Counts lives-updated events; the finally block removes the handler so the static event
        // does not keep counting in later tests.
        Action<int> onLives = lives => livesUpdates++;
        GameManager.OnSeemlessLivesUpdated += onLives;
        try
        {
            host.Execute("key escape");
            Assert.True(PauseManager.Paused);
            Stubs.Engine.AllGameObjects.Select(g => g.GetComponent<PauseManager>()).First(p => p != null).BackToMenu();

            // The player is dead at once, stays dead after 3 s with no respawn, the game is no
            // longer started, and no lives event fired.
            Assert.False(PlayerManager.instance.IsAlive);
            host.Wait(3);
            Assert.False(PlayerManager.instance.IsAlive);
            Assert.False(GameManager.instance.GetIsGameStarted());
            Assert.Equal(0, livesUpdates);

            // Pausing shows a muted channel's slider at 0 and keeps its stored volume; a toggle
            // that leaves a slider as it is does not swallow the next slide.
            var options = GameManager.instance.optionsData;
            float music = options.music_volume;
            // Music is muted before the run so that the pause screen has a muted channel to show.
            GameManager.instance.ToggleOptionsMusic();
            MenuManager.instance.Button_Play();
            WaitFor(host, () => PlayerManager.instance.IsAlive, 10);
            host.Execute("key escape");
            Assert.Equal(music, options.music_volume);
            host.Execute("slide _optionsSoundsSlider 0");
            // The sounds toggle is clicked while its slider is already at 0, so the slider stays
            // as it was; the slide to 0.8 that follows must still reach sounds_volume.
            host.Execute("click Button_Pause_Sounds");
            host.Execute("slide _optionsSoundsSlider 0.8");
            Assert.Equal(0.8f, options.sounds_volume);
        }
        finally
        {
            GameManager.OnSeemlessLivesUpdated -= onLives;
        }
    }
}
