/*
 * Holds tap-enemy sound clip sets as an asset, grouped by single, multi, pushback and swap tap
 * enemies. Each group has spawn and die arrays, the multi, pushback and swap groups add hit
 * arrays, and pushback also adds an invulnerable array.
 */
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "TapEnemySFXData", menuName = "Audio/TapEnemySFX", order = 5)]
public class TapEnemySFXData : ScriptableObject
{
    [Header("Single Tap")]
    public AudioClip[] SFXSingleClickEnemySpawn;
    public AudioClip[] SFXSingleClickEnemyDie;
    
    [Header("Multi Tap")]
    public AudioClip[] SFXMultiClickEnemySpawn;
    public AudioClip[] SFXMultiClickEnemyHit;
    public AudioClip[] SFXMultiClickEnemyDie;
    
    [Header("Pushback Tap")]
    public AudioClip[] SFXPushbackMultiClickEnemySpawn;
    public AudioClip[] SFXPushbackMultiClickEnemyHit;
    public AudioClip[] SFXPushbackMultiClickEnemyDie;
    public AudioClip[] SFXPushbackMultiClickEnemyInvulnerable;
    
    [Header("Swap Tap")]
    public AudioClip[] SFXSwapClickEnemySpawn;
    public AudioClip[] SFXSwapClickEnemyHit;
    public AudioClip[] SFXSwapClickEnemyDie;
}
