/*
 * Drives one orb visual: it paints groups of sprite, mesh and particle renderers from three
 * colours and runs a looping idle coroutine that spins the orb and pulses its scale. Code that
 * tweens the orb's scale stops the idle loop first, as the finale does, because the loop
 * overwrites localScale every frame. With autoPlay set, enabling the object colours it from the
 * current palette when a PaletteManager exists and starts the idle loop. Static events tell
 * listeners when idle starts or when such an orb appears during the tutorial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DG.Tweening;

public class FinaleFailObject : MonoBehaviour
{
    public static event Action OnAnimationStart;
    public static event Action OnIntroOrbReleased;
    public Transform RenderersParent;
    public bool autoPlay;

    public bool randomColor = false;
    [Header("Visuals")]
    public List<MeshRenderer> primaryMeshRend;
    public List<MeshRenderer> secondaryMeshRend;
    public List<SpriteRenderer> primaryRend;
    public List<SpriteRenderer> secondaryRend;
    public List<SpriteRenderer> complementaryRend;
    public ParticleSystem StaticParticles;
    public ParticleSystem BurstParticles;

    [Header("Idle Animation")]
    public AnimationCurve IdleScaleCurve;
    public float IdleScaleCurveTime;
    public float RotationSpeed;
    private Coroutine _idleAnimationCoroutine;

    #region Unity Functions

    private void OnEnable()
    {
        if (autoPlay)
        {
            if (PaletteManager.instance != null)
            {
                eColorPalettes _palette = PaletteManager.instance.GetColorPalette();
                if (randomColor)
                {
                    // The int overload of Random.Range excludes its maximum, so this picks palette
                    // values 1 through Count minus 1 and never 0.
                    _palette = (eColorPalettes)UnityEngine.Random.Range(1, (int)eColorPalettes.Count);
                }
                SetColor(PaletteManager.instance.GetPrimaryColor(_palette), 
                    PaletteManager.instance.GetSecondaryColor(_palette), 
                    PaletteManager.instance.GetAccentColor(_palette));

            }
            StartIdleAnimation();

            if(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Tutorial)
            {
                if(OnIntroOrbReleased != null)
                {
                    OnIntroOrbReleased();
                }
            }
        }
    }

    private void OnDisable()
    {
        StopIdleAnimation();
    }

    #endregion


    #region Public Functions

    public void SetColor(Color primary, Color secondary, Color accent)
    {
        // Complementary renderers take the accent colour with alpha forced to 1, so a translucent
        // accent still shows fully opaque.
        Color _complementaryWhite = new Color(accent.r, accent.g, accent.b, 1);

        foreach (SpriteRenderer rend in primaryRend)
        {
            if (rend != null)
            {
                rend.color = primary;
            }
        }

        foreach (SpriteRenderer rend in secondaryRend)
        {
            if (rend != null)
            {
                rend.color = secondary;
            }
        }

        foreach (SpriteRenderer rend in complementaryRend)
        {
            if (rend != null)
            {
                rend.color = _complementaryWhite;
            }
        }
        
        foreach (MeshRenderer rend in primaryMeshRend)
        {
            if (rend != null)
            {
                // Reading material gives this renderer its own material instance, so the colour
                // change does not reach other objects sharing the asset.
                rend.material.SetColor("_Color", primary);
            }
        }

        foreach (MeshRenderer rend in secondaryMeshRend)
        {
            if (rend != null)
            {
                rend.material.SetColor("_TintColor", secondary);
            }
        }

        if (StaticParticles != null)
        {
            StaticParticles.startColor = secondary;
        }

        if (BurstParticles != null)
        {
            BurstParticles.startColor = secondary;
        }
    }

    public void StartIdleAnimation()
    {
        if (OnAnimationStart != null)
        {
            OnAnimationStart();
        }

        // Stopping first keeps at most one idle coroutine running when this is called repeatedly.
        StopIdleAnimation();
        _idleAnimationCoroutine = StartCoroutine(IdleAnimation());
    }

    public void StopIdleAnimation()
    {
        if (_idleAnimationCoroutine != null)
        {
            StopCoroutine(_idleAnimationCoroutine);
        }
    }

    public void StopStaticParticles()
    {
        if (StaticParticles != null)
        {
            StaticParticles.Stop();
        }
    }


    public void ShakeObject()
    {
        transform.DOShakeRotation(2.5f, 60, 7, 90, true);
    }

    #endregion


    public Transform GetRenderersParent()
    {
        return RenderersParent;
    }

    private IEnumerator IdleAnimation()
    {
        // A random start phase keeps orbs spawned together from pulsing in step.
        float i = UnityEngine.Random.Range(0f, 1f);

        while (true)
        {
            while (i < 1)
            {
                // Spin uses scaled time but curve progress uses unscaled time, so with timeScale 0
                // the orb stops turning yet keeps pulsing. One pass over the curve takes
                // IdleScaleCurveTime real seconds.
                transform.Rotate(new Vector3(0, 0, RotationSpeed * Time.deltaTime));
                transform.localScale = Vector3.one * IdleScaleCurve.Evaluate(i);
                i += Time.unscaledDeltaTime / IdleScaleCurveTime;
                yield return null;
            }
            i = 0;
            yield return null;
        }
    }


}
