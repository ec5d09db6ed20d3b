using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Per-clip cooldowns for AudioManager: a clip that just played is refused until its cooldown has
/// run out, so the same clip never stacks on itself within CLIP_COOLDOWN seconds.
/// </summary>
public class AudioCooldownManager
{
    /// <summary>
    /// Same as AudioSettingsData.same_sound_cooldown_default, the minimum gap before the same
    /// sound replays.
    /// </summary>
    private const float CLIP_COOLDOWN = 0.02f;

    private Dictionary<AudioClip, float> _clipCooldowns = new Dictionary<AudioClip, float>();
    private List<AudioClip> _clips = new List<AudioClip>();

    /// <summary>
    /// Called every frame; counts every cooldown down by the frame time and drops the ended ones.
    /// </summary>
    public void UpdateCooldowns()
    {
        _clips.Clear();
        _clips.AddRange(_clipCooldowns.Keys);
        foreach (AudioClip clip in _clips)
        {
            float timeLeft = _clipCooldowns[clip] - Time.deltaTime;
            if (timeLeft <= 0)
                _clipCooldowns.Remove(clip);
            else
                _clipCooldowns[clip] = timeLeft;
        }
    }

    /// <summary>
    /// Returns false while the clip is cooling down (the sound is dropped); otherwise starts its
    /// cooldown and returns true.
    /// </summary>
    public bool AddClipCooldown(AudioClip clip)
    {
        if (_clipCooldowns.ContainsKey(clip))
            return false;

        _clipCooldowns.Add(clip, CLIP_COOLDOWN);
        return true;
    }
}
