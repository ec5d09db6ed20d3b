// Stand-in for UnityEngine.Playables.PlayableDirector and PlayState: no timeline content is
// evaluated; a director started with Play runs `duration` seconds on the scaled clock
// (Time.time): `time` advances and, at the end, it stops (time back to 0, state Paused), as a
// director whose wrap mode is None.
namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1 }

    public class PlayableDirector : Behaviour
    {
        double _time;       // time when _startClock was taken (or the held time when not playing)
        float _startClock;  // Time.time at Play / last seek
        bool _playing;

        /// <summary>Length of the timeline in seconds (set by the host, as the timeline asset would).</summary>
        public double duration { get; set; }

        public PlayState state
        {
            get { Advance(); return _playing ? PlayState.Playing : PlayState.Paused; }
        }

        public double time
        {
            get { Advance(); return _time; }
            set { Advance(); _time = value; _startClock = Time.time; }
        }

        /// <summary>Starts playing from the current time.</summary>
        public void Play()
        {
            Advance();
            if (_playing) return;
            _playing = true;
            _startClock = Time.time;
        }

        /// <summary>Stops and rewinds to 0.</summary>
        public void Stop()
        {
            _playing = false;
            _time = 0;
        }

        void Advance()
        {
            if (!_playing) return;
            float now = Time.time;
            _time += now - _startClock;
            _startClock = now;
            if (_time >= duration)
            {
                _playing = false;
                _time = 0;
            }
        }
    }
}
