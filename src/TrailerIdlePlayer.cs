/*
 * Plays a looping trailer on the main camera after 30 seconds without a tap while no game is
 * running, and mutes the master mixer volume while it plays. A tap or a game start stops the
 * video, restores the volume and cancels the pending timer. A tap outside a game and the end of a
 * game both restart the idle timer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;

public class TrailerIdlePlayer : MonoBehaviour
{
  public VideoPlayer player;
  public VideoClip HighResClip;
  public VideoClip LowResClip;
  public UnityEngine.Audio.AudioMixer mainMixer;

  private float timeToPlayVideo = 30.0f;
  private bool _gameStarted = false;
  private bool _videoRunning = false;

  private void OnEnable ()
  {
    GameManager.OnGameStarted += OnGameStarted;
    GameManager.OnGamePreEnded += OnGameEnded;
    PlayerManager.RegisterTapCallbacks (OnFingerTap);

    player.clip = HighResClip;

    StartCoroutine (IdleTimer ());
  }

  private void OnDisable ()
  {
    GameManager.OnGameStarted -= OnGameStarted;
    GameManager.OnGamePreEnded -= OnGameEnded;
    // The handler is removed from LeanTouch's tap and finger-down events here.
    Lean.Touch.LeanTouch.OnFingerTap -= OnFingerTap;
    Lean.Touch.LeanTouch.OnFingerDown -= OnFingerTap;
    StopAllCoroutines ();
  }

  private void OnGameStarted (float delay)
  {
    // Clears any pending IdleTimer so the video cannot start during play.
    StopAllCoroutines ();
    StopVideo ();
    _gameStarted = true;
  }

  private void OnGameEnded ()
  {
    StartCoroutine (IdleTimer ());
    _gameStarted = false;
  }

  private void OnFingerTap (Lean.Touch.LeanFinger finger)
  {
    // Any tap resets the idle wait from zero; during a game no new timer is started.
    StopAllCoroutines ();
    StopVideo ();
    if (!_gameStarted)
    {
      StartCoroutine (IdleTimer ());
    }
  }

  private IEnumerator IdleTimer ()
  {
    yield return new WaitForSeconds (timeToPlayVideo);

    StartVideo ();
  }

  private void StartVideo ()
  {
    // The guard keeps a repeated timer from restarting playback or re-applying the mute.
    if (!_videoRunning)
    {
      _videoRunning = true;

      player.isLooping = true;
      player.targetCamera = Camera.main;
      player.Play ();

      // -80 dB on the exposed "MasterVolume" mixer parameter silences game audio; StopVideo sets
      // it back to 0 dB.
      mainMixer.SetFloat ("MasterVolume", -80.0f);
    }
  }

  private void StopVideo ()
  {
    player.Stop ();
    player.targetCamera = null;
    _videoRunning = false;

    mainMixer.SetFloat ("MasterVolume", 0.0f);
  }
}
