/*
 * Stores combo clips and the combo reset time.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "ComboSettingsData", menuName = "Audio/ComboSettings", order = 0)]
public class ComboData : ScriptableObject
{
    [Header("Combo SFX")]
    public AudioClip[] SFXComboStart;
    public AudioClip[] SFXComboChain;
    
    [Header("Combo Stats")] 
    public float timeForComboReset = 1f;

    public AudioClip GetComboClip(int combo)
    {
        // Clamps into the clip range: with 5 chain clips, combo 7 gives index 4 and combo -2 gives
        // 0.
        combo = Mathf.Clamp(combo, 0, SFXComboChain.Length - 1);
        return SFXComboChain[combo];
    }
}
