/*
 * Holds the orb boss's sound clip sets as an asset, one array per event, including shield hits and
 * shield breaks.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "OrbBossSFXData", menuName = "Audio/OrbBossSFX", order = 10)]
public class OrbBossSFXData : ScriptableObject
{
    public AudioClip[] SFXBossOrbSpawned;
    public AudioClip[] SFXBossOrbHit;
    public AudioClip[] SFXBossOrbHitShield;
    public AudioClip[] SFXBossOrbBreakShield;
    public AudioClip[] SFXBossOrbMove;
    public AudioClip[] SFXBossOrbDead;
}
