using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Plays background music on four AudioSources: a forward track with its crescendo and layer
/// companions, and a reversed copy, all picked by one random track index. When reverse tracks are
/// enabled, character death crossfades to the reversed clip and a play click crossfades back. Each
/// switch mirrors the position as track length minus current time, so the music resumes at the
/// matching point. _targetVolume holds the menu volume until play is clicked and again after the
/// game pre-ends, and every fade aims at it. One coroutine waits out the audible clip's remaining
/// time, then starts a new random track.
/// </summary>
public class MusicManager : MonoBehaviour
{
    public AudioSource source;
    public AudioSource sourceReverse;
    public AudioSource sourceLayerTrack;
    public AudioSource sourceCrescendo;
    public MusicData musicData;

    private Sequence startSequence;

    private int _currentTrackIndex;

    private bool _playingReverse;
    private Coroutine _endOfSongCoroutine;

    float _fadeTime = 1f;
    private float _fadeTimeCinematics = 2f;
    float _targetVolume = 1f;

    private void OnEnable()
    {
        MenuManager.OnPlayClicked += OnPlayClicked;
        
        GameManager.OnGamePreEnded += OnGamePreEnded;
        PlayerManager.OnCharacterDeath += OnCharacterDeath;
        
        IntroManager.OnIntroStarted += OnCinematicStarted;
        FinaleManager.OnFinaleStarted += OnCinematicStarted;
        
        IntroManager.OnIntroCompleted += OnCinematicCompleted;
        FinaleManager.OnFinaleCompleted += OnCinematicCompleted;
    }

    /// <summary>
    /// Every handler is on a static event, so removing them here keeps a disabled or destroyed
    /// manager from still receiving calls.
    /// </summary>
    private void OnDisable()
    {
        MenuManager.OnPlayClicked -= OnPlayClicked;
        
        GameManager.OnGamePreEnded -= OnGamePreEnded;
        PlayerManager.OnCharacterDeath -= OnCharacterDeath;
        
        IntroManager.OnIntroStarted -= OnCinematicStarted;
        FinaleManager.OnFinaleStarted -= OnCinematicStarted;
        
        IntroManager.OnIntroCompleted -= OnCinematicCompleted;
        FinaleManager.OnFinaleCompleted -= OnCinematicCompleted;
    }

    void Start()
    {
        startSequence = DOTween.Sequence();
        // Random.Range with ints excludes the upper bound, so the index runs from 0 to
        // AmountTracks - 1.
        _currentTrackIndex = UnityEngine.Random.Range(0, musicData.AmountTracks);
        _targetVolume = musicData.VolumeMenu;

        source.loop = true;
        source.DOFade(_targetVolume, 3);

        sourceCrescendo.loop = true;
        sourceLayerTrack.loop = true;
        
        PlayAmbiantFromStart();
    }

    public AudioSource[] GetAudioSources()
    {
        return new[] { source, sourceReverse, sourceCrescendo, sourceLayerTrack };
    }

    private void StopAmbiant()
    {
        source.Stop();
        sourceCrescendo.Stop();
        sourceLayerTrack.Stop();
    }
    private void StopAmbiantReverse()
    {
        sourceReverse.Stop();
    }

    private void PlayAmbiantFromStart()
    {
        PlayAmbiant(0);
    }

    private void PlayAmbiantFromCurrentReverseTime()
    {
        // Mirrors the reversed position: a 120 s track at 30 s into the reversed clip resumes
        // forward at 90 s.
        PlayAmbiant(musicData.GetTrackLenght(_currentTrackIndex) - sourceReverse.time);
    }
    
    private void PlayAmbiantReverseFromCurrentTime()
    {
        PlayReverseAmbiant(musicData.GetTrackLenght(_currentTrackIndex) - source.time);
    }

    private void PlayAmbiant(float time)
    {
        if (_playingReverse)
        {
            _playingReverse = false;
            
            // The reversed clip keeps playing while it fades out and is stopped only once the fade
            // completes.
            sourceReverse.DOFade(0, _fadeTime).OnComplete(StopAmbiantReverse); 
        }
        
        source.DOFade(_targetVolume, _fadeTime);
        source.clip = musicData.track[_currentTrackIndex];
        source.Play();
        source.time = time;

        sourceCrescendo.clip = musicData.crescendoTrack[_currentTrackIndex];
        sourceCrescendo.Play();
        sourceLayerTrack.clip = musicData.layerTrack[_currentTrackIndex];
        sourceLayerTrack.Play();

        // Restarts the end-of-song wait so it is measured from the new clip and position.
        UpdateEndOfSongCoroutine();
    }

    private void PlayReverseAmbiant(float time)
    {
        if (!_playingReverse)
        {
            _playingReverse = true;
            
            source.DOFade(0, _fadeTime).OnComplete(StopAmbiant); 
        }
        
        sourceReverse.DOFade(_targetVolume, _fadeTime);
        sourceReverse.clip = musicData.reversedTrack[_currentTrackIndex];
        sourceReverse.Play();
        sourceReverse.time = time;
        
        UpdateEndOfSongCoroutine();
    }

    private void OnPlayClicked()
    {
        _targetVolume = musicData.VolumeGame;
        
        if (musicData.useReverseTracks)
        {
            if (_playingReverse)
            {
                PlayAmbiantFromCurrentReverseTime();
            }
            else
            {
                // Re-enters PlayAmbiant at the current position to fade up to the game volume and
                // refresh the end-of-song wait without jumping in the song.
                PlayAmbiant(source.time);
            }
        }
        else
        {
            source.DOFade(_targetVolume, _fadeTime);
        }
    }

    private void OnCinematicStarted()
    {
        // Only the forward source fades; the reversed, crescendo and layer sources keep their
        // volumes during cinematics.
        source.DOFade(0, _fadeTimeCinematics);
    }

    private void OnCinematicCompleted()
    {
        source.DOFade(_targetVolume, _fadeTimeCinematics);
    }
    
    private void OnGamePreEnded()
    {
        _targetVolume = musicData.VolumeMenu;
        
        // Fades whichever source is audible, as chosen by _playingReverse.
        if (!_playingReverse)
        {
            source.DOFade(_targetVolume, _fadeTime);
        }
        else
        {
            sourceReverse.DOFade(_targetVolume, _fadeTime);
        }
    }

    private void OnCharacterDeath()
    {
        if (musicData.useReverseTracks)
        {
            PlayAmbiantReverseFromCurrentTime();
        }
    }

    private void UpdateEndOfSongCoroutine()
    {
        if (_endOfSongCoroutine != null)
        {
            // Stopping the previous monitor keeps at most one pending track switch.
            StopCoroutine(_endOfSongCoroutine);
        }
       
        _endOfSongCoroutine = StartCoroutine(MonitorEndOfSongCoroutine());
    }
    
    IEnumerator MonitorEndOfSongCoroutine()
    {
        // Uses the audible source's position: 120 s long at 45 s waits 75 s.
        float timeLeft = musicData.GetTrackLenght(_currentTrackIndex) - (_playingReverse ? sourceReverse.time : source.time);
        
        yield return new WaitForSeconds(timeLeft);

        // The new index may equal the old one, so the same track can play again.
        _currentTrackIndex = UnityEngine.Random.Range(0, musicData.AmountTracks);

        // Stays in the current direction when reverse tracks are used; otherwise always continues
        // forward.
        if (musicData.useReverseTracks)
        {
            if (_playingReverse)
            {
                PlayReverseAmbiant(0);
            }
            else
            {
                PlayAmbiant(0);
            }
        }
        else
        {
            PlayAmbiant(0);
        }
    }
}
