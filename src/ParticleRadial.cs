/*
 * On each LateUpdate, pins every particle of this system to a sphere of radius _range around the
 * origin of its simulation space. UpdateRange sets that radius, which stays 0 until it is called.
 */
using UnityEngine;

public class ParticleRadial : MonoBehaviour
{
    ParticleSystem ps;

    Transform _transform;
    float _range;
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
            if (Mathf.Approximately(p.position.magnitude,0f))
            {//avoid 0 normalised weirdness
                p.position = Random.insideUnitSphere;
            }
            p.position = p.position.normalized*_range ;
            // normalized returns zero for a vector too short to normalise. For example, (0.000001,
            // 0, 0) with _range 2 ends at magnitude 0 < 1.9 and is placed again at a random point
            // inside the sphere.
            if (p.position.magnitude < _range-.1f)
            {
                p.position = Random.insideUnitSphere * _range;
            }
            particles[i] = p;
        }
        ps.SetParticles(particles, particles.Length);
    }

    public void UpdateRange(float newRange)
    {
        _range = newRange;
    }
}
