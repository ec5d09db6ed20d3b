/*
 * Holds the middle boss's sound clip sets as an asset, one array per event from spawning and
 * moving to hits, invulnerability and death.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "MiddleBossSFXData", menuName = "Audio/MiddleBossSFX", order = 9)]
public class MiddleBossSFXData : ScriptableObject
{
    public AudioClip[] SFXBossMiddleSpawn;
    public AudioClip[] SFXBossMiddleHit;
    public AudioClip[] SFXBossMiddleDead;
    public AudioClip[] SFXBossMiddleMove;
    public AudioClip[] SFXBossMiddleMoveAround;
    public AudioClip[] SFXBossMiddleFakeMove;
    public AudioClip[] SFXBossMiddleInvulnerable;
}
