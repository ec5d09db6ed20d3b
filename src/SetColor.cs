/*
 * Keeps the colours of the sprite, UI text, TextMeshPro text, image, particle system and mesh
 * material on this object in step with the palette colour picked by colorChoice. Awake caches
 * whichever of these components exist, and Start and OnEnable apply the colour at once. OnEnable
 * also subscribes to a palette change event and, optionally, to pause. With lerpOnColorChanged,
 * LerpColor blends over the time the palette reports; otherwise UpdateColor snaps to the new
 * colour. Unless overrideAlpha is set, only RGB is replaced and each target keeps its own alpha.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;
using TMPro;

public class SetColor : MonoBehaviour
{
    private SpriteRenderer _sprite;
    private Text _text;
    private Image _image;
    private TextMeshProUGUI _textPro;
    private ParticleSystem _particleSystem;
    private Material _material;

    [Header("Additionnal Parameters")]
    public string _materialColorParam = String.Empty;

    /// <summary>
    /// Selects which palette getter GetNewColor calls.
    /// </summary>
    public eColorType colorChoice = eColorType.normal;
    
    /// <summary>
    /// When false, only RGB comes from the palette and each target keeps its current alpha; when
    /// true, the palette alpha is written too.
    /// </summary>
    public bool overrideAlpha = false;

    /// <summary>
    /// Chooses which palette event is subscribed: the start event that carries a blend time, or the
    /// plain change event.
    /// </summary>
    public bool lerpOnColorChanged = false;

    public bool updateOnPause = false;

    /// <summary>
    /// With lerping on, snaps instead of blending while the game has not started.
    /// </summary>
    public bool instantInMenu = false;


    private void Awake()
    {
        // GetComponent returns null for each component type missing from this object, and every
        // later use checks for null, so any mix of these components works.
        _sprite = GetComponent<SpriteRenderer>();
        _text = GetComponent<Text>();
        _image = GetComponent<Image>();
        _textPro = GetComponent<TextMeshProUGUI>();
        _particleSystem = GetComponent<ParticleSystem>();
        MeshRenderer mr = GetComponent<MeshRenderer>();
        if (mr != null)
        {
            // Reading material gives this object its own material instance, so colour changes here
            // leave other renderers that share the asset untouched.
            _material = mr.material;
        }


        if (_material != null && !_material.HasProperty(_materialColorParam))
        {
            CustomLogger.Log("material has no property " + _materialColorParam);
        }
    }

    void Start()
    {
        // Unity runs OnEnable before Start, so when the palette manager already exists, the first
        // enable applies the colour twice.
        UpdateColor();
    }

    void OnEnable()
    {
        // OnDisable reads the same flags again, so it removes the handlers added here only if
        // lerpOnColorChanged and updateOnPause are unchanged in between.
        if (lerpOnColorChanged)
        {
            PaletteManager.OnColorChangedStart += OnColorChangedStart;
        }
        else
        {
            PaletteManager.OnColorChanged += OnColorChanged;
        }
        

        if (updateOnPause)
        {
            PauseManager.OnPause += OnPause;
        }

        // fallback in case of late spawn
        if (GameManager.instance != null && GameManager.instance.GetPaletteManager() != null)
        {
            UpdateColor();
        }
    }

    void OnDisable()
    {
        if (lerpOnColorChanged)
        {
            PaletteManager.OnColorChangedStart -= OnColorChangedStart;
        }
        else
        {
            PaletteManager.OnColorChanged -= OnColorChanged;
        }

        if (updateOnPause)
        {
            PauseManager.OnPause -= OnPause;
        }
    }

    void OnDestroy()
    {
        // The material instance made in Awake belongs to this object alone.
        if (_material != null)
        {
            Destroy(_material);
        }
    }

    void OnColorChanged(eColorPalettes colorPalette)
    {
        if (!lerpOnColorChanged)
        {
            UpdateColor();
        }
    }

    void OnColorChangedStart(eColorPalettes colorPalette, float lerpTime)
    {
        if (lerpOnColorChanged)
        {
            // In the menu before the game starts, instantInMenu makes the change take effect at
            // once. Otherwise a blend of lerpTime seconds starts, and each call starts its own
            // coroutine.
            if (instantInMenu && !GameManager.instance.GetIsGameStarted())
            {
                UpdateColor();
            }else
            {
                StartCoroutine(LerpColor(lerpTime));
            }
        }
    }

    void OnPause()
    {
        // On pause the colour is reapplied at once, without blending.
        UpdateColor();
    }

    public void UpdateColor()
    {
        // For example, without overrideAlpha a sprite at alpha 0.4 and a palette colour (1, 0, 0,
        // 1) give (1, 0, 0, 0.4); with overrideAlpha the sprite becomes (1, 0, 0, 1).
        Color newColor = GetNewColor();

        if (_sprite != null)
        {
            if (!overrideAlpha)
            {
                _sprite.color = new Color(newColor.r, newColor.g, newColor.b, _sprite.color.a);
            }
            else
            {
                _sprite.color = newColor;
            }
        }

        if (_text != null)
        {
            if (!overrideAlpha)
            {
                _text.color = new Color(newColor.r, newColor.g, newColor.b, _text.color.a);
            }
            else
            {
                _text.color = newColor;
            }
        }

        if (_textPro != null)
        {
            if(!overrideAlpha)
            {
                _textPro.color = new Color(newColor.r, newColor.g, newColor.b, _textPro.color.a);
            }else
            {
                _textPro.color = newColor;
            }
        }

        if (_image != null)
        {
            if (!overrideAlpha)
            {
                _image.color = new Color(newColor.r, newColor.g, newColor.b, _image.color.a);
            }else
            {
                _image.color = newColor;
            }
        }

        if (_particleSystem != null)
        {
            if(!overrideAlpha)
            { 
                // startColor sets the colour of newly emitted particles; particles already alive
                // keep theirs.
                _particleSystem.startColor = new Color(newColor.r, newColor.g, newColor.b, _particleSystem.startColor.a);
                
                if(_particleSystem.trails.enabled)
                {
                    ParticleSystem.TrailModule PS_trail = _particleSystem.trails;
                    // startColor was just set with its old alpha kept, so reading it here gives
                    // the trails the palette RGB with that same alpha, as a constant gradient.
                    PS_trail.colorOverLifetime = new ParticleSystem.MinMaxGradient(new Color(newColor.r, newColor.g, newColor.b, _particleSystem.startColor.a));
                    PS_trail.colorOverTrail = new ParticleSystem.MinMaxGradient(new Color(newColor.r, newColor.g, newColor.b, _particleSystem.startColor.a));
                }
            }else
            {
                _particleSystem.startColor = newColor;

                if (_particleSystem.trails.enabled)
                {
                    ParticleSystem.TrailModule PS_trail = _particleSystem.trails;
                    PS_trail.colorOverLifetime = new ParticleSystem.MinMaxGradient(newColor);
                    PS_trail.colorOverTrail = new ParticleSystem.MinMaxGradient(newColor);
                }
            }

            
        }

        if (_material != null && _material.HasProperty(_materialColorParam))
        {
            if(!overrideAlpha)
            {
                // The kept alpha is read from the material's current value of the property.
                _material.SetColor(_materialColorParam, new Color(newColor.r, newColor.g, newColor.b, _material.GetColor(_materialColorParam).a));
            }
            else
            {
                _material.SetColor(_materialColorParam, newColor);
            }
        }
    }

    IEnumerator LerpColor(float animTime)
    {
        // White only fills slots for absent components; those slots are never read, because every
        // later use checks the same component again.
        Color prevColorSprite = Color.white;
        Color prevColorText = Color.white;
        Color prevColorTextPro = Color.white;
        Color prevColorImage = Color.white;
        Color prevColorParticleSystem = Color.white;
        Color prevColorMaterial = Color.white;

        if (_sprite != null)
        {
            prevColorSprite = _sprite.color;
        }

        if (_text != null)
        {
            prevColorText = _text.color;
        }

        if (_textPro != null)
        {
            prevColorTextPro = _textPro.color;
        }

        if (_image != null)
        {
            prevColorImage = _image.color;
        }

        if (_particleSystem != null)
        {
            prevColorParticleSystem = _particleSystem.startColor;
        }

        if (_material != null && _material.HasProperty(_materialColorParam))
        {
            prevColorMaterial = _material.GetColor(_materialColorParam);
        }

        // The target is read once here, so a palette change during the blend shows only in the
        // final UpdateColor, which reads the palette again.
        Color newColor = GetNewColor();

        // i grows by deltaTime / animTime per frame. For example, 0.5 seconds at 60 fps gives
        // about 0.033 per step, roughly 30 frames, and the last blended frame stays below 1.
        for (float i = 0; i < 1; i += Time.deltaTime / animTime)
        {
            if (_sprite != null)
            {
                if (!overrideAlpha)
                {
                    _sprite.color = Color.Lerp(prevColorSprite, new Color(newColor.r, newColor.g, newColor.b, prevColorSprite.a), i);
                }
                else
                {
                    _sprite.color = Color.Lerp(prevColorSprite, newColor, i);
                }
            }

            if (_text != null)
            {
                if (!overrideAlpha)
                {
                    _text.color = Color.Lerp(prevColorText, new Color(newColor.r, newColor.g, newColor.b, prevColorText.a), i);
                }
                else
                {
                    _text.color = Color.Lerp(prevColorText, newColor, i);
                }
            }

            if (_textPro != null)
            {
                if(!overrideAlpha)
                {
                    _textPro.color = Color.Lerp(prevColorTextPro, new Color(newColor.r, newColor.g, newColor.b, prevColorTextPro.a), i);
                }else
                {
                    _textPro.color = Color.Lerp(prevColorTextPro, newColor, i);
                }
            }

            if (_image != null)
            {
                if (!overrideAlpha)
                {
                    _image.color = Color.Lerp(prevColorImage, new Color(newColor.r, newColor.g, newColor.b, prevColorImage.a), i);
                }
                else
                {
                    _image.color = Color.Lerp(prevColorImage, newColor, i);
                }
            }

            
            if (_particleSystem != null)
            {
                if(!overrideAlpha)
                {
                    _particleSystem.startColor = Color.Lerp(prevColorParticleSystem, new Color(newColor.r, newColor.g, newColor.b, prevColorParticleSystem.a), i);
                    
                    if(_particleSystem.trails.enabled)
                    {
                        ParticleSystem.TrailModule PS_trail = _particleSystem.trails;
                        // Trails blend from the particle start colour captured above, not from
                        // their own earlier colours.
                        PS_trail.colorOverLifetime = Color.Lerp(prevColorParticleSystem, new Color(newColor.r, newColor.g, newColor.b, prevColorParticleSystem.a), i);
                        PS_trail.colorOverTrail = Color.Lerp(prevColorParticleSystem, new Color(newColor.r, newColor.g, newColor.b, prevColorParticleSystem.a), i);
                    }
                }
                else
                {
                    _particleSystem.startColor = Color.Lerp(prevColorParticleSystem, newColor, i);

                    if (_particleSystem.trails.enabled)
                    {
                        ParticleSystem.TrailModule PS_trail = _particleSystem.trails;
                        PS_trail.colorOverLifetime = Color.Lerp(prevColorParticleSystem, newColor, i);
                        PS_trail.colorOverTrail = Color.Lerp(prevColorParticleSystem, newColor, i);
                    }
                }
            }

            if (_material != null && _material.HasProperty(_materialColorParam))
            {
                if (!overrideAlpha)
                {
                    _material.SetColor(_materialColorParam, Color.Lerp(prevColorMaterial, new Color(newColor.r, newColor.g, newColor.b, prevColorMaterial.a), i));
                }
                else
                {
                    _material.SetColor(_materialColorParam, Color.Lerp(prevColorMaterial, newColor, i));
                }
            }

            yield return null;
        }
        // Snaps every target exactly onto the current palette colour, since the loop ends before i
        // reaches 1.
        UpdateColor();
    }

    private Color GetNewColor()
    {
        Color newColor;
        switch (colorChoice)
        {
            case eColorType.normal:
                newColor = GameManager.instance.GetPaletteManager().GetNormalColor();
                break;

            case eColorType.inverse:
                newColor = GameManager.instance.GetPaletteManager().GetInverseColor();
                break;

            case eColorType.accent:
                newColor = GameManager.instance.GetPaletteManager().GetAccentColor();
                break;

            // An unhandled colour type logs a message and falls back to white.
            default:
                CustomLogger.Log("Unimplemented Color Type !");
                newColor = Color.white;
                break;
        }

        return newColor;
    }
}
