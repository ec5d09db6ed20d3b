/*
 * Shows a palette-coloured orb under this object. Initialize builds the orb once, then recolours
 * it and restarts its idle animation on every call, while Activate and Deactivate only toggle an
 * orb that already exists.
 */
using UnityEngine;

public class ColorPaletteButtonPrefabOrbSpawner : MonoBehaviour
{
    public GameObject OrbPrefab;
    private FinaleFailObject _orbInstance;

    public void Initialize(eColorPalettes palette)
    {
        if (_orbInstance == null)
        {
            // The orb sits under an extra parent scaled by 45, so the prefab keeps its own scale
            // and its idle scale pulse is magnified 45 times.
            GameObject parentObject = new GameObject();
            parentObject.transform.parent = transform;
            parentObject.transform.localPosition = Vector3.zero;

            GameObject goInstance = Instantiate(OrbPrefab, parentObject.transform);
            _orbInstance = goInstance.GetComponent<FinaleFailObject>();
            parentObject.transform.localScale = Vector3.one * 45;
            goInstance.transform.localPosition = Vector3.zero;
        }
        _orbInstance.gameObject.SetActive(true);
        _orbInstance.SetColor(PaletteManager.instance.GetPrimaryColor(palette),
                                PaletteManager.instance.GetSecondaryColor(palette),
                                PaletteManager.instance.GetAccentColor(palette));
        _orbInstance.StartIdleAnimation();
    }

    public void Activate()
    {
        if (_orbInstance != null)
        {
            _orbInstance.gameObject.SetActive(true);
            _orbInstance.StartIdleAnimation();
        }
    }

    public void Deactivate()
    {
        if (_orbInstance != null)
        {
            _orbInstance.StopIdleAnimation();
            _orbInstance.gameObject.SetActive(false);
        }
    }
}
