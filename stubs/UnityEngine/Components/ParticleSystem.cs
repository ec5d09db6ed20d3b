// Stand-in for UnityEngine.ParticleSystem (with its Particle struct, the emission/main/trails
// module handles, MinMaxCurve and MinMaxGradient) and ParticleSystemSimulationSpace. Nothing is
// drawn: the system keeps its settings and a list of live particles. Emit adds particles at the
// emitter (in the simulation space), they move by their velocity and die after their start
// lifetime, stepped lazily on the scaled clock when the list is read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }

    public class ParticleSystem : Component
    {
        /// <summary>One live particle; position is in the system's simulation space.</summary>
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float remainingLifetime { get; set; }
        }

        /// <summary>A curve reduced to its constant value.</summary>
        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public MinMaxCurve(float constant) { this.constant = constant; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        /// <summary>A gradient reduced to a single colour.</summary>
        public struct MinMaxGradient
        {
            public Color color { get; set; }
            public MinMaxGradient(Color color) { this.color = color; }
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }

        // Module handles: copies of the struct still write through to the system.
        public struct EmissionModule
        {
            readonly ParticleSystem _ps;
            internal EmissionModule(ParticleSystem ps) { _ps = ps; }
            public bool enabled { get => _ps._emissionEnabled; set => _ps._emissionEnabled = value; }
            public MinMaxCurve rateOverDistance { get => _ps._rateOverDistance; set => _ps._rateOverDistance = value; }
        }

        public struct MainModule
        {
            readonly ParticleSystem _ps;
            internal MainModule(ParticleSystem ps) { _ps = ps; }
            public ParticleSystemSimulationSpace simulationSpace { get => _ps._simulationSpace; set => _ps._simulationSpace = value; }
            public Transform customSimulationSpace { get => _ps._customSimulationSpace; set => _ps._customSimulationSpace = value; }
            public MinMaxGradient startColor { get => _ps._startColor; set => _ps._startColor = value; }
        }

        public struct TrailModule
        {
            readonly ParticleSystem _ps;
            internal TrailModule(ParticleSystem ps) { _ps = ps; }
            public bool enabled { get => _ps._trailsEnabled; set => _ps._trailsEnabled = value; }
            public MinMaxGradient colorOverLifetime { get => _ps._trailColorOverLifetime; set => _ps._trailColorOverLifetime = value; }
            public MinMaxGradient colorOverTrail { get => _ps._trailColorOverTrail; set => _ps._trailColorOverTrail = value; }
        }

        bool _emissionEnabled = true;
        MinMaxCurve _rateOverDistance = 0f;
        ParticleSystemSimulationSpace _simulationSpace = ParticleSystemSimulationSpace.Local;
        Transform _customSimulationSpace;
        MinMaxGradient _startColor = Color.white;
        float _startLifetime = 5f;
        bool _trailsEnabled;
        MinMaxGradient _trailColorOverLifetime = Color.white;
        MinMaxGradient _trailColorOverTrail = Color.white;
        bool _isPlaying = true; // play on awake
        readonly List<Particle> _particles = new List<Particle>();
        float _lastStep = float.NaN;

        public EmissionModule emission => new EmissionModule(this);
        public MainModule main => new MainModule(this);
        public TrailModule trails => new TrailModule(this);

        /// <summary>Old shortcut for main.startColor.</summary>
        [Obsolete("use main.startColor")]
        public Color startColor
        {
            get => _startColor.color;
            set => _startColor = value;
        }

        public bool isPlaying => _isPlaying;

        public int particleCount
        {
            get { Step(); return _particles.Count; }
        }

        public void Play(bool withChildren = true)
        {
            foreach (var ps in Targets(withChildren)) ps._isPlaying = true;
        }

        /// <summary>Stops emitting; live particles stay until they die.</summary>
        public void Stop(bool withChildren = true)
        {
            foreach (var ps in Targets(withChildren)) ps._isPlaying = false;
        }

        /// <summary>Adds count particles at the emitter with zero velocity.</summary>
        public void Emit(int count)
        {
            Step();
            Vector3 pos;
            switch (_simulationSpace)
            {
                case ParticleSystemSimulationSpace.World:
                    pos = transform.position;
                    break;
                case ParticleSystemSimulationSpace.Custom:
                    pos = _customSimulationSpace != null ? _customSimulationSpace.InverseTransformPoint(transform.position) : transform.position;
                    break;
                default:
                    pos = Vector3.zero;
                    break;
            }
            for (int i = 0; i < count; i++)
            {
                _particles.Add(new Particle
                {
                    position = pos,
                    velocity = Vector3.zero,
                    remainingLifetime = _startLifetime,
                });
            }
        }

        /// <summary>Copies live particles into the array; returns how many were copied.</summary>
        public int GetParticles(Particle[] particles)
        {
            Step();
            int n = Math.Min(particles.Length, _particles.Count);
            for (int i = 0; i < n; i++) particles[i] = _particles[i];
            return n;
        }

        /// <summary>Replaces the live particles with the first size entries of the array.</summary>
        public void SetParticles(Particle[] particles, int size)
        {
            Step();
            _particles.Clear();
            for (int i = 0; i < size && i < particles.Length; i++)
            {
                if (particles[i].remainingLifetime > 0f) _particles.Add(particles[i]);
            }
        }

        /// <summary>Moves and ages particles by the scaled time since the last step.</summary>
        void Step()
        {
            float now = Time.time;
            float dt = float.IsNaN(_lastStep) ? 0f : now - _lastStep;
            _lastStep = now;
            if (dt <= 0f) return;
            for (int i = _particles.Count - 1; i >= 0; i--)
            {
                Particle p = _particles[i];
                p.remainingLifetime -= dt;
                if (p.remainingLifetime <= 0f)
                {
                    _particles.RemoveAt(i);
                    continue;
                }
                p.position += p.velocity * dt;
                _particles[i] = p;
            }
        }

        IEnumerable<ParticleSystem> Targets(bool withChildren)
        {
            if (!withChildren) return new[] { this };
            return GetComponentsInChildren<ParticleSystem>(true);
        }
    }
}
