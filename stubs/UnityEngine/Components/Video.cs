// Stand-in for UnityEngine.Video.VideoPlayer and VideoClip: nothing is shown; a player keeps its
// clip and target camera and plays the clip's length on the scaled clock (Time.time), looping
// when isLooping.
namespace UnityEngine.Video
{
    /// <summary>A video asset: only its length matters here.</summary>
    public sealed class VideoClip : Object
    {
        double _length;

        VideoClip() { }

        public double length => _length;

        /// <summary>Host helper: a blank clip of the given length in seconds.</summary>
        public static VideoClip Create(string name, double length)
        {
            return new VideoClip { name = name, _length = length };
        }
    }

    public class VideoPlayer : Behaviour
    {
        VideoClip _clip;
        public bool isLooping;
        public Camera targetCamera;

        bool _playing;
        float _startClock;

        /// <summary>Changing the clip stops playback.</summary>
        public VideoClip clip
        {
            get => _clip;
            set { if (_clip != value) { _clip = value; _playing = false; } }
        }

        public bool isPlaying
        {
            get
            {
                if (_playing && !isLooping && Time.time - _startClock >= _clip.length) _playing = false;
                return _playing;
            }
        }

        public void Play()
        {
            if (_clip == null || isPlaying) return;
            _playing = true;
            _startClock = Time.time;
        }

        public void Stop()
        {
            _playing = false;
        }
    }
}
