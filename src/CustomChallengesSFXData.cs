/*
 * Holds challenge-specific sounds as an asset: a leaks clip with candidate pitches, hoops and duet
 * enemy sounds, and duet, fog and predator player-move sounds.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "CustomChallengesSFXData", menuName = "Audio/CustomChallengesSFX", order = 11)]
public class CustomChallengesSFXData : ScriptableObject
{
    [Header("Challenge Specific")]
    public AudioClip LeaksSFX;
    public float[] LeaksSFXPossiblePitches;

    [Header("Enemies Custom Sounds")] 
    public AudioClip[] HoopsRingEnemyDieSFX;
    public AudioClip[] DuetSpikeBallSpawnSFX;
    
    [Header("Player Move")] 
    public AudioClip DuetPlayerMoveSFX;
    public AudioClip FogPlayerMoveSFX;
    public AudioClip PredatorPlayerCannotMoveSFX;
}
