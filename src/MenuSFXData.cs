/*
 * Holds menu sounds as an asset: single clips for menu and submenu open, close and option change,
 * and clip arrays for selection changes.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MenuSFXData", menuName = "Audio/MenuSFXData", order = 10)]
public class MenuSFXData : ScriptableObject
{
    public AudioClip SFXSubMenuOpen;
    public AudioClip SFXSubMenuClose;
    
    public AudioClip[] SFXSelectionChanged;
    public AudioClip[] SFXSelectionChangedApply;
    public AudioClip[] SFXSelectionChangedAccessDenied;

    public AudioClip SFXMenuOptionChanged;

    public AudioClip SFXMenuOpen;
    public AudioClip SFXMenuClose;
}
