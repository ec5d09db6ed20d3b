/*
 * Plays a timed leak effect. StartFX turns on the child particle emission and a sound at a random
 * pitch; after the given duration StopFX stops both and destroys the object 1.5 seconds later.
 */
using UnityEngine;

public class LeaksSpawnFX : MonoBehaviour
{
    ParticleSystem ps;
    private AudioSource audioSource;
    private bool active = false;
    
    public void StartFX(float duration)
    {
        ps = GetComponentInChildren<ParticleSystem>();
        audioSource = GetComponent<AudioSource>();
        ps.Play();
        ParticleSystem.EmissionModule em = ps.emission;
        em.enabled = true;
        active = true;

        audioSource.clip = GameManager.instance.GetAudioManager().customChallengesSFXData.LeaksSFX;
        float[] possiblePitches = GameManager.instance.GetAudioManager().customChallengesSFXData.LeaksSFXPossiblePitches;
        // Random.Range with int bounds excludes the upper one, so the index runs from 0 to Length
        // - 1.
        audioSource.pitch = possiblePitches[UnityEngine.Random.Range(0, possiblePitches.Length)];
        audioSource.Play();
        
        StartCoroutine(Animation(duration));
    }

    public void StopFX()
    {
        // The flag lets StopFX act only once, so the timed call from Animation does nothing after
        // an earlier manual stop.
        if (active)
        {
            active = false;
            StartCoroutine(RemoveAnimation());
            audioSource.Stop();
        }
    }

    System.Collections.IEnumerator Animation(float duration)
    {
        yield return new WaitForSeconds(duration);
        StopFX();
    }

    System.Collections.IEnumerator RemoveAnimation()
    {
        ps.Stop();
        ParticleSystem.EmissionModule em = ps.emission;
        em.enabled = false;
        

        yield return new WaitForSeconds(1.5f);
        Destroy(gameObject);
    }
}
