/*
 * Holds the worm boss's spawn, hit, death and invulnerable sound clip sets as an asset.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "WormBossSFXData", menuName = "Audio/WormBossSFX", order = 8)]
public class WormBossSFXData : ScriptableObject
{
    public AudioClip[] SFXBossWormSpawn;
    public AudioClip[] SFXBossWormHit;
    public AudioClip[] SFXBossWormDead;
    public AudioClip[] SFXBossWormInvulnerable;

}
