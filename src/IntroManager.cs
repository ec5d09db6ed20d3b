/*
 * Plays the intro timeline under the Rainbow palette and ends it one second before the timeline's
 * own end, switching to Monochrome and raising start and completion events. _isRunning makes
 * repeated starts and stops do nothing.
 */
using UnityEngine;
using UnityEngine.Playables;
using System;

public class IntroManager : MonoBehaviour
{
    public static event Action OnIntroStarted;
    public static event Action OnIntroCompleted;

    public PlayableDirector IntroPlayable;
    private bool _isRunning;
    private float _stopTime;

    public void StartIntro()
    {
        if (!_isRunning)
        {
            _isRunning = true;
            // For a 12-second timeline the intro ends at 11 seconds; Update polls this each frame.
            _stopTime = (float)IntroPlayable.duration - 1;
            IntroPlayable.Play();

            if (GameManager.instance.GetPaletteManager().GetColorPalette() != eColorPalettes.Rainbow)
            {
                PaletteManager.instance.SetColorPalette(eColorPalettes.Rainbow, false);
            }

            if (OnIntroStarted != null)
            {
                OnIntroStarted();
            }
        }
    }

    private void StopIntro(bool stopPlayable)
    {
        if (_isRunning)
        {
            _isRunning = false;
            if (stopPlayable)
            {
                IntroPlayable.Stop();
            }

            if (GameManager.instance.GetPaletteManager().GetColorPalette() != eColorPalettes.Monochrome)
            {
                PaletteManager.instance.SetColorPalette(eColorPalettes.Monochrome, false);
            }

            if (OnIntroCompleted != null)
            {
                OnIntroCompleted();
            }
        }
    }

    #region Unity Functions

    private void Update()
    {
        if (_isRunning && IntroPlayable.time >= _stopTime)
        {
            // Passing false leaves the timeline to play out its last second while the palette
            // already switches.
            StopIntro(false);
        }
    }

    #endregion
}
