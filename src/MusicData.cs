/*
 * Holds music settings as an asset: parallel track arrays, volume curves, a challenge-end stinger
 * and fade times, menu and game volumes, and pitch values.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MusicSettingsData", menuName = "Audio/MusicSettings", order = 15)]
public class MusicData : ScriptableObject
{
    public bool useReverseTracks;
    
    
    /// <summary>
    /// MusicManager indexes track, reversedTrack, crescendoTrack and layerTrack with one shared
    /// index, so all four need an entry at every index of track.
    /// </summary>
    public AudioClip[] track;
    public AudioClip[] reversedTrack;
    public AudioClip[] crescendoTrack;
    public AudioClip[] layerTrack;
    
    public AnimationCurve MusicDefaultVolumeBasedOnProgress;
    public AnimationCurve LayerTrackVolumeBasedOnProgress;
    public AnimationCurve CrescendoVolumeBasedOnProgress;

    public AudioClip ChallengeEndStinger;

    public float ChallengeEndFadeOutTime;
    public float ChallengeEndFadePauseTime;
    public float ChallengeEndFadeInTime;

    
    public float VolumeGame = 1;
    public float VolumeMenu = .6f;

    public bool usePitchChangePlayerMove = true;
    public float defaultPitch = 1;
    public float leftPitch = 1.05f;
    public float rightPitch = .95f;


    public float GetTrackLenght(int i)
    {
        return track[i].length;
    }

    public int AmountTracks => track.Length;
}
