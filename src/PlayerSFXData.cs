/*
 * Holds player, tap, swipe and challenge-complete sounds as an asset, plus a swipe volume curve
 * and two player-interaction feedback volumes for game and menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PlayerSFXData", menuName = "Audio/PlayerSFX", order = 1)]
public class PlayerSFXData : ScriptableObject
{
    [Header("Player")]
    public AudioClip[] SFXPlayerSpawn;
    public AudioClip[] SFXPlayerSpawnLivesAnimationUI;
    public AudioClip[] SFXPlayerMoveStart;
    public AudioClip[] SFXPlayerMovePreEnd;
    public AudioClip[] SFXPlayerDeath;
    
    [Header("Game")]
    public AudioClip[] SFXChallengeComplete;
    
    [Header("Tap")]
    public AudioClip[] SFXPlayerTap;
    
    [Header("Swipe")]
    public AudioClip[] SFXPlayerSwipe;
    public AnimationCurve SwipeVolumeBySpeed;
    
    /// <summary>
    /// Serialized with the asset but hidden from the default Inspector, so this value (default -10)
    /// and its menu counterpart (default 10) are read and changed through the properties beside
    /// them.
    /// </summary>
    [SerializeField, HideInInspector] private float playerInteractionFeedback_VolumeGame = -10;
    public float PlayerInteractionFeedback_VolumeGame { get { return playerInteractionFeedback_VolumeGame; } set { playerInteractionFeedback_VolumeGame = value; } }

    [SerializeField, HideInInspector] private float playerInteractionFeedback_VolumeMenu = 10;
    public float PlayerInteractionFeedback_VolumeMenu { get { return playerInteractionFeedback_VolumeMenu; } set { playerInteractionFeedback_VolumeMenu = value; } }

}
