/*
 * Holds tunable audio numbers as a ScriptableObject asset made from the Audio menu: default pitch
 * and pitch range, per-sound repeat cooldowns and two frequency cutoffs.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "AudioSettingsData", menuName = "Audio/AudioSettings", order = 0)]
public class AudioSettingsData : ScriptableObject
{
    public float same_sound_cooldown_player;
    
    public float max_pitch_change = 0.5f;
    public float default_pitch = 1.5f;

    public float same_sound_cooldown_default = 0.02f;
    public float same_sound_cooldown_ring = 0.0025f;

    public float default_frequency_cutoff = 5000f;
    public float pause_frequency_cutoff = 250;
}
