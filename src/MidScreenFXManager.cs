/*
 * Stops and restarts particle emission under this object in step with boss fights. Emission turns
 * off when the middle or worm boss spawns, and back on when either dies or the game ends. Start
 * resets the FX type to a sentinel so the first ChangeFX runs, picks the default object and turns
 * emission on. Handlers are added in OnEnable and removed in OnDisable, so a disabled object gets
 * no boss events.
 */
using UnityEngine;

public class MidScreenFXManager : MonoBehaviour
{
    public GameObject FXObject_Default;

    enum eFXTypes
    {
        DefaultFX,

        /// <summary>
        /// Count is not a real effect and serves as the "nothing selected yet" value.
        /// </summary>
        Count,
    }

    eFXTypes currentFXType;
    GameObject CurrentUsedObject;

    // Start is called before the first frame update
    void Start()
    {
        // Because Count differs from DefaultFX, the first ChangeFX call always counts as a change.
        currentFXType = eFXTypes.Count;

        EvaluateFXType();
    }

    #region ------------- Subscription
    void OnEnable()
    {
        Boss_Middle.OnBossMiddleSpawned += OnBossMiddleSpawned;
        Boss_Middle.OnBossMiddleDead += OnBossMiddleDead;

        Boss_Worm.OnBossWormSpawned += OnBossWormSpawned;
        Boss_Worm.OnBossWormDead += OnBossWormDead;

        GameManager.OnGameEnded += OnGameEnded;
    }

    void OnDisable()
    {
        Boss_Middle.OnBossMiddleSpawned -= OnBossMiddleSpawned;
        Boss_Middle.OnBossMiddleDead -= OnBossMiddleDead;

        Boss_Worm.OnBossWormSpawned -= OnBossWormSpawned;
        Boss_Worm.OnBossWormDead -= OnBossWormDead;

        GameManager.OnGameEnded -= OnGameEnded;
    }

    //middle boss
    void OnBossMiddleSpawned() { 
        //disable fx when middle boss ia spawned
        DeactivateCurrentObject(); 
    }

    void OnBossMiddleDead() {
        //activate when middle boss is being destroyed
        ActivateCurrentObject(); 
    }

    void OnBossWormSpawned() { 
        //disable fx when worm boss is spawned
        DeactivateCurrentObject(); 
    }

    void OnBossWormDead(int amt) {
        //activate when worm boss is being destroyed
        ActivateCurrentObject(); 
    }

    //trigger directly if game has ended
    void OnGameEnded() {
        ActivateCurrentObject();
    }
    #endregion ------------- Subscription


    void EvaluateFXType()
    {
        eColorPalettes colorPalette = GameManager.instance.GetPaletteManager().GetColorPalette();

        ChangeFX(eFXTypes.DefaultFX);
    }

    void ChangeFX(eFXTypes newType)
    {
        // Asking for the current type again does nothing.
        if (currentFXType != newType)
        {
            currentFXType = newType;
            switch (currentFXType)
            {
                case eFXTypes.DefaultFX:
                    CurrentUsedObject = FXObject_Default;
                    break;
                default:
                    break;
            }

            ActivateCurrentObject();
        }

    }

    void ActivateCurrentObject() {
        // This acts on every active ParticleSystem on this object and its children, not only
        // CurrentUsedObject.
        var ParticleSystemList = GetComponentsInChildren<ParticleSystem>();

        foreach (var ParticleSystemElement in ParticleSystemList) {
            // The emission module is a struct, but setting enabled on this copy still updates the
            // particle system.
            var emission = ParticleSystemElement.emission;
            emission.enabled = true;
        }
    }

    void DeactivateCurrentObject() {
        var ParticleSystemList = GetComponentsInChildren<ParticleSystem>();

        foreach (var ParticleSystemElement in ParticleSystemList) {
            var emission = ParticleSystemElement.emission;
            // Only new emission stops, so particles already alive finish their lifetime.
            emission.enabled = false;
        }
    }
}
