// Stand-in for UnityEngine.AudioClip and UnityEngine.AudioSource: nothing is heard; a source keeps
// its settings and a playback position that runs on the scaled frame clock (Time.time).
using System;
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
    /// <summary>A sound asset: only its length matters here.</summary>
    public sealed class AudioClip : Object
    {
        float _length;

        AudioClip() { }

        /// <summary>Length in seconds at pitch 1.</summary>
        public float length => _length;

        /// <summary>Host helper: a blank clip of the given length in seconds.</summary>
        public static AudioClip Create(string name, float length)
        {
            return new AudioClip { name = name, _length = length };
        }
    }

    /// <summary>
    /// Plays clips silently. Play starts the clip; its position advances by |pitch| per
    /// scaled second; a non-looping clip stops at its end, a looping one wraps. PlayOneShot keeps
    /// the source playing for the shot's length / |pitch|.
    /// </summary>
    public class AudioSource : Behaviour
    {
        AudioClip _clip;
        public bool loop;
        public AudioMixerGroup outputAudioMixerGroup;
        public float panStereo;
        public int priority = 128;
        public float volume = 1f;

        float _pitch = 1f;
        bool _playing;
        float _startPos;   // clip position when _startTime was taken
        float _startTime;  // Time.time at the last (re)base
        readonly List<(AudioClip clip, float end)> _oneShotEnds = new List<(AudioClip, float)>();

        public AudioClip clip
        {
            get => _clip;
            set { if (_clip != value) { _clip = value; _playing = false; _startPos = 0f; } }
        }

        public float pitch
        {
            get => _pitch;
            set { float t = Position(); _pitch = value; Rebase(t); }
        }

        /// <summary>Playback position in seconds of the main clip.</summary>
        public float time
        {
            get => Position();
            set { Rebase(value); }
        }

        public bool isPlaying
        {
            get
            {
                Position();
                if (_playing) return true;
                float now = Time.time;
                _oneShotEnds.RemoveAll(e => e.end <= now);
                return _oneShotEnds.Count > 0;
            }
        }

        /// <summary>
        /// Starts the clip: from a position set through `time` while stopped, otherwise from 0.
        /// </summary>
        public void Play()
        {
            float from = _playing ? 0f : _startPos;
            if (_clip == null) { _playing = false; return; }
            _playing = true;
            Rebase(from);
        }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) return;
            float speed = Math.Abs(_pitch);
            _oneShotEnds.Add((clip, speed > 0f ? Time.time + clip.length / speed : float.PositiveInfinity));
        }

        /// <summary>Host helper: the clips this source is playing now (its clip and its one-shots).</summary>
        public IEnumerable<AudioClip> playingClips
        {
            get
            {
                if (!isPlaying) yield break;
                float now = Time.time;
                foreach (var shot in _oneShotEnds) if (shot.end > now) yield return shot.clip;
                if (_playing && _clip != null) yield return _clip;
            }
        }

        public void Stop()
        {
            _playing = false;
            _startPos = 0f;
            _oneShotEnds.Clear();
        }

        void Rebase(float position)
        {
            _startPos = position;
            _startTime = Time.time;
        }

        float Position()
        {
            if (!_playing) return _startPos;
            float len = _clip != null ? _clip.length : 0f;
            float pos = _startPos + (Time.time - _startTime) * Math.Abs(_pitch);
            if (loop)
            {
                return len > 0f ? pos % len : 0f;
            }
            if (pos >= len)
            {
                _playing = false;
                _startPos = 0f;
                return 0f;
            }
            return pos;
        }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>
    /// A mixer holding its exposed float parameters by name. SetFloat/GetFloat on a name that is
    /// not exposed return false, as in Unity.
    /// </summary>
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> _exposed = new Dictionary<string, float>();

        AudioMixer() { }

        /// <summary>Host helper: a mixer exposing the given parameters (each starting at 0).</summary>
        public static AudioMixer Create(string name, params string[] exposedParameters)
        {
            var m = new AudioMixer { name = name };
            foreach (var p in exposedParameters) m._exposed[p] = 0f;
            return m;
        }

        /// <summary>Host helper: a group routed to this mixer.</summary>
        public AudioMixerGroup CreateGroup(string name)
        {
            return new AudioMixerGroup(this) { name = name };
        }

        public bool SetFloat(string name, float value)
        {
            if (!_exposed.ContainsKey(name)) return false;
            _exposed[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return _exposed.TryGetValue(name, out value);
        }
    }

    /// <summary>A group of a mixer.</summary>
    public class AudioMixerGroup : Object
    {
        readonly AudioMixer _mixer;

        internal AudioMixerGroup(AudioMixer mixer) { _mixer = mixer; }

        public AudioMixer audioMixer => _mixer;
    }
}
