/*
 * Builds and runs the palette shop list. It creates one entry per color palette, with the entry
 * index equal to the palette's enum value. Each entry gets a localized name, a lock overlay and a
 * click handler that scrolls to it. The entry count is fed to the parent ScrollSnap, and a parent
 * mask refreshes a frame after each rebuild. Events from localization, palette selection and
 * unlocks, game end and progression reset all refresh names, locks or the chosen palette. The
 * mouse wheel steps the target entry while the scroll zone is visible.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIColorStore : MonoBehaviour
{
    public GameObject PrefabEmpty;
    public GameObject PrefabEntry;

    public ParticleSystem SelectioParticles;

    private ScrollSnap _scrollSnap;
    private Transform _transform;
    public GameObject _scrollZone;
    /// <summary>
    /// The entry index the scroll aims at. It is set from the current palette on enable and on
    /// palette change, and moved one step per wheel tick.
    /// </summary>
    public int _targetColor = 0;
    private int _numEntries;

    private ColorEntryObject[] ColorEntriesObject;
    /// <summary>
    /// Pairs an instantiated entry with its emphasis component, so the per-frame distance updates
    /// avoid a component lookup.
    /// </summary>
    public class ColorEntryObject
    {
        public GameObject gameObject;
        public ColorEntryEmphasis entryEmphasis;
        public ColorEntryObject(GameObject go, ColorEntryEmphasis emphasis)
        {
            gameObject = go;
            entryEmphasis= emphasis;
        }
    }
    /// <summary>
    /// Marks that the entries have been built once, so later enables only refresh them.
    /// </summary>
    private bool _isSetup;

    #region unity methods

    void Start()
    {
        Init();
    }
    /// <summary>
    /// Builds the entries only on the first call, so calling Init before Start does no harm when
    /// Start runs afterward.
    /// </summary>
    public void Init()
    {
        _transform = transform;
        if (!_isSetup)
        {
            UpdateShop(true);
            _isSetup = true;
        }
    }
    private void OnEnable()
    {
        LocalizationManager.OnLocalizationChanged += OnLocalizationChanged;
        ColorEntryEmphasis.OnColorSelected += OnColorSelected;
        PaletteManager.OnColorUnlocked += OnColorUnlocked;
        GameManager.OnGameEnded += OnGameEnded;
        GameManager.OnProgressionReset += OnProgressionReset;
        // On the first enable, the entries are not yet built, so Start does the building. Later
        // enables only refresh lock states and re-run the ScrollSnap setup.
        if (_isSetup)
        {
            UpdateShop(false);
            if (_scrollSnap == null)
            {
                _scrollSnap = GetComponentInParent<ScrollSnap>();
            }
            _scrollSnap.Setup();
        }
        _targetColor = (int)GameManager.instance.GetPaletteManager().GetColorPalette();
    }
    void OnDisable()
    {
        LocalizationManager.OnLocalizationChanged -= OnLocalizationChanged;
        ColorEntryEmphasis.OnColorSelected -= OnColorSelected;
        PaletteManager.OnColorUnlocked -= OnColorUnlocked;
        GameManager.OnGameEnded -= OnGameEnded;
        GameManager.OnProgressionReset -= OnProgressionReset;
    }

    private void OnGameEnded()
    {
        // Re-applies the current palette, which does nothing when it is unchanged, then refreshes
        // the lock overlays for palettes unlocked during play.
        UpdatePalette(PaletteManager.instance.GetColorPalette());
        UpdateShop();
    }

    private void OnProgressionReset()
    {
        // Returns the selection to Monochrome and rebuilds every entry from scratch.
        UpdatePalette(eColorPalettes.Monochrome);
        UpdateShop(true);
    }

    private void Update()
    {
        // Wheel input and emphasis updates run only while the scroll zone is visible in the
        // hierarchy.
        if (_scrollZone.activeInHierarchy == true)
        {
            if (Input.GetAxis("Mouse ScrollWheel") > 0f) // forward
            {
                // The target is changed before MoveTo, so one wheel tick moves one entry; the Max
                // and Min only keep the requested screen inside 0..31.
                _scrollSnap.MoveTo(Mathf.Max(0, _targetColor -= 1));
            }
            else if (Input.GetAxis("Mouse ScrollWheel") < 0f) // backwards
            {
                _scrollSnap.MoveTo(Mathf.Min(31, _targetColor += 1));
            }
            // Holds the target at 0..31 so repeated ticks at either end cannot push it past the
            // range.
            _targetColor = Mathf.Clamp(_targetColor, 0, 31);

            // Each entry recomputes its emphasis every frame, so scaling or highlighting follows
            // the scroll as it moves.
            for (int i = 0; i < ColorEntriesObject.Length; i++)
            {
                ColorEntriesObject[i].entryEmphasis.UpdateWithCurrentDistance();
            }
        }
    }

    #endregion

    #region private methods
    private void OnColorSelected(eColorPalettes colorPalette)
    {
        // Selecting a locked palette is ignored, so only unlocked palettes can be applied.
        if (GameManager.instance.GetPaletteManager().IsPaletteUnlocked(colorPalette))
        {
            UpdatePalette(colorPalette);
        }
    }

    private void OnColorUnlocked(eColorPalettes colorPalette)
    {
        UpdateShop();
    }

    private void OnColorButtonClick(eColorPalettes colorPalette)
    {
        // Scrolls only when the clicked palette is not already applied. The screen index is the
        // palette's enum value, because entry i was built for palette i.
        if (GameManager.instance.GetPaletteManager().GetColorPalette() != colorPalette)
        {
            _scrollSnap.MoveTo((int)colorPalette);
        }
    }

    private void OnLocalizationChanged()
    {
        if(ColorEntriesObject != null)
        {
            for (int i = 0; i < ColorEntriesObject.Length; i++)
            {
                // Depends on entry i belonging to palette i, which UpdateShop sets up when it
                // builds the entries.
                ColorEntriesObject[i].gameObject.transform.Find("Name").GetComponent<Text>().text = GameManager.instance.GetPaletteManager().GetPaletteName((eColorPalettes)i);
            }
        }
        
    }

    private void UpdateShop(bool removePrevious = false)
    {
        PaletteManager paletteManager = GameManager.instance.GetPaletteManager();

        // A full rebuild removes all existing children first, then instantiates one entry per
        // palette under this transform.
        if (removePrevious)
        {
            RemovePrevious();

            ColorEntriesObject = new ColorEntryObject[(int)eColorPalettes.Count];
            for (int i = 0; i < ColorEntriesObject.Length; i++)
            {
                GameObject ent = Instantiate(PrefabEntry, _transform);
                var entryEmp = ent.GetComponentInChildren<ColorEntryEmphasis>();
                ColorEntryObject entry = new ColorEntryObject(ent, entryEmp);
                ColorEntriesObject[i] = entry;
                entry.gameObject.transform.localScale = Vector3.one;
                entry.gameObject.transform.Find("Name").GetComponent<Text>().text = GameManager.instance.GetPaletteManager().GetPaletteName((eColorPalettes)i);

                // A fresh local is made for each pass so that each click handler captures its own
                // palette; capturing i itself would leave every handler with the loop's final
                // value.
                eColorPalettes colorPalette = (eColorPalettes)i;
                entry.entryEmphasis.colorPalette = colorPalette;

                Button button = entry.gameObject.GetComponentInChildren<Button>();

                button.onClick.AddListener(() =>
                {
                    OnColorButtonClick(colorPalette);
                });
            }
        }
        
        List<eColorPalettes> unlockedPalettes = new List<eColorPalettes>((int)eColorPalettes.Count);
        for (int i = 0; i < ColorEntriesObject.Length; i++)
        {
            // Shows the lock overlay only on palettes that are still locked, then asks its
            // SetColor to refresh its color.
            ColorEntriesObject[i].gameObject.transform.Find("Lock").gameObject.SetActive(!paletteManager.IsPaletteUnlocked((eColorPalettes)i));
            ColorEntriesObject[i].gameObject.transform.Find("Lock").GetComponent<SetColor>().UpdateColor();
            unlockedPalettes.Add((eColorPalettes)i);
        }

        paletteManager.SetUnlockedPalettes(unlockedPalettes);
        
        if (_scrollSnap == null)
        {
            _scrollSnap = GetComponentInParent<ScrollSnap>();
        }
        if (_scrollSnap != null)
        {
            // The ScrollSnap is given one screen per entry and set up again, so its snapping
            // matches the rebuilt list.
            _scrollSnap.screens = ColorEntriesObject.Length;
            _scrollSnap.Setup();
        }

        // StartCoroutine needs an active and enabled component, so the mask refresh is skipped
        // while the shop is hidden.
        if (isActiveAndEnabled)
        {
            StartCoroutine(UpdateMaskReferencesAfterCleanup());
        }
    }

    private IEnumerator UpdateMaskReferencesAfterCleanup()
    {
        // Unity carries out Destroy at the end of the frame, so waiting one frame lets the removed
        // entries disappear before the mask gathers its references again.
        yield return null;
        var mask = GetComponentInParent<ToJ.Mask>();
        mask.UpdateReferences();
    }

    private void RemovePrevious()
    {
        // The result includes this object's own transform, which is skipped so that only the
        // entries are destroyed.
        var children = GetComponentsInChildren<Transform>();
        for (int i = children.Length - 1; i >= 0; i--)
        {
            if (children[i] != _transform)
            {
                Destroy(children[i].gameObject);
            }
        }
    }

    private void UpdatePalette(eColorPalettes color)
    {
        // Applying the palette that is already active is skipped, which also avoids a second
        // particle burst.
        if (GameManager.instance.GetPaletteManager().GetColorPalette() != color)
        {
            GameManager.instance.GetPaletteManager().SetColorPalette(color, false);
            _targetColor = (int)GameManager.instance.GetPaletteManager().GetColorPalette();

            if (SelectioParticles != null)
            {
                // Moves the particles to the chosen entry's height, keeping their x and z, then
                // emits between 25 and 39 of them.
                SelectioParticles.transform.position = new Vector3(SelectioParticles.transform.position.x, ColorEntriesObject[_targetColor].gameObject.transform.position.y, SelectioParticles.transform.position.z);
                SelectioParticles.Emit(UnityEngine.Random.Range(25, 40));
            }
        }
    }
    #endregion
}
