/*
 * Builds one orb button per unlocked color palette under this object when activated and forwards
 * Activate and Deactivate to each orb's spawner component. Clicking an orb applies its palette
 * through PaletteManager and plays a punch-scale effect on that orb.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class PaletteScreen : MonoBehaviour
{
  [FormerlySerializedAs ("LocalizationTextPrefab")]
  public GameObject PaletteScreenOrbPrefab;
  private List<ColorPaletteButtonPrefabOrbSpawner> paletteOrbs = new List<ColorPaletteButtonPrefabOrbSpawner> ();

  public void Activate ()
  {
    SetupPaletteOrbs ();
    for (int i = 0; i < paletteOrbs.Count; ++i)
    {
      paletteOrbs[i].Activate ();
    }
  }

  public void Deactivate ()
  {
    for (int i = 0; i < paletteOrbs.Count; ++i)
    {
      paletteOrbs[i].Deactivate ();
    }
  }

  private void SetupPaletteOrbs ()
  {
    // Destroy takes effect at the end of the frame, but the list is cleared at once so only the
    // new orbs receive Activate.
    Transform[] t = transform.GetComponentsInChildren<Transform> ();
    for (int i = 0; i < t.Length; ++i)
    {
      if (t[i] != transform)
      {
        Destroy (t[i].gameObject);
      }
    }
    paletteOrbs.Clear ();

    for (int i = 0; i < (int)eColorPalettes.Count; ++i)
    {
      eColorPalettes currentPalette = (eColorPalettes)i;
      if (PaletteManager.instance.IsPaletteUnlocked (currentPalette))
      {
        GameObject go = Instantiate (PaletteScreenOrbPrefab, transform);
        go.name = currentPalette.ToString ();
        // currentPalette and go are loop-local, so each handler captures its own palette and
        // transform.
        go.GetComponent<Button> ().onClick.AddListener (() => { OnPaletteSelected (currentPalette, go.transform); });
        ColorPaletteButtonPrefabOrbSpawner paletteOrb = go.GetComponent<ColorPaletteButtonPrefabOrbSpawner> ();
        paletteOrb.Initialize (currentPalette);
        paletteOrbs.Add (paletteOrb);
      }
    }
  }

  private void OnPaletteSelected (eColorPalettes col, Transform t)
  {
    // Clicks during a palette transition are ignored entirely, including the scale effect.
    if (!PaletteManager.instance.IsInColorTransition)
    {
      PaletteManager.instance.SetColorPalette (col, false);
      // SetUpdate(true) makes the tween run on unscaled time, so it still plays while
      // Time.timeScale is zero.
      t.DOPunchScale (Vector3.one * 1.25f, 1.5f, 2, 0.15f).SetUpdate (true);
    }
  }
}
