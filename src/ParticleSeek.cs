using UnityEngine;

/// <summary>
/// Accelerates every live particle toward target each frame.
/// </summary>
public class ParticleSeek : MonoBehaviour
{

    public Transform target;
    ParticleSystem ps;

    Transform _transform;
    public float force = 10f;

    // Use this for initialization
    void Start()
    {
        ps = GetComponent<ParticleSystem>();
        _transform = transform;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        ParticleSystem.Particle[] particles = new ParticleSystem.Particle[ps.particleCount];
        ps.GetParticles(particles);
        for (int i = 0; i < particles.Length; i++)
        {
            ParticleSystem.Particle p = particles[i];
            Vector3 pos;
            // The position is converted to world space so it is compared with target.position in
            // the same space.
            if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Local)
            {// matches toward particle position in world space instead of assuming their pos are same space as target
                pos = _transform.TransformPoint(p.position);
            }
            else if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Custom)
            {
                pos = ps.main.customSimulationSpace.TransformPoint(p.position);
            }else 
            {
                pos = p.position;
            }
            // target must be assigned, or this throws. A particle exactly on the target gets a
            // zero direction.
            Vector3 dir = (target.position - pos).normalized;
            // Scaling by deltaTime makes force a per-second acceleration. At force 10 and 60 fps,
            // each frame adds about 0.167.
            Vector3 seekVelocity = dir * force * Time.deltaTime;
            // The velocity is in the simulation space, so the world-space pull is brought back to it.
            if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Local)
            {
                seekVelocity = _transform.InverseTransformVector(seekVelocity);
            }
            else if (ps.main.simulationSpace == ParticleSystemSimulationSpace.Custom)
            {
                seekVelocity = ps.main.customSimulationSpace.InverseTransformVector(seekVelocity);
            }
            p.velocity += seekVelocity;
            particles[i] = p;
        }
        ps.SetParticles(particles, particles.Length);
    }
}
