/*
 * Holds enemy sound clip sets as an asset, grouped by ring, swipe and bounce-ball enemies; the
 * ring group also carries a duration value.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "EnemiesSFXData", menuName = "Audio/EnemiesSFX", order = 5)]
public class EnemiesSFXData : ScriptableObject
{
    [Header("Ring")]
    public float RingSFXDuration;
    public AudioClip[] SFXRingEnemySpawn;
    public AudioClip[] SFXRingEnemyDie;
    
    [Header("Swipe")]
    public AudioClip[] SFXSwipeEnemySpawn;
    public AudioClip[] SFXSwipeEnemyDie;

    [Header("Bounce Ball")]
    public AudioClip[] SFXBounceBallEnemySpawn;
    public AudioClip[] SFXBounceBallEnemyBounced;
    public AudioClip[] SFXBounceBallEnemyHit;
}
