/*
 * Rebuilds a list of language buttons on Start. It has one entry per eLanguages value below Count,
 * labelled with its display name. A click switches the game's language and closes the localization
 * screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LocalizationScreen : MonoBehaviour
{
  public GameObject LocalizationTextPrefab;

  List<GameObject> localizationTexts;

  private void Start ()
  {
    SetupLocalizationTexts ();
  }

  private void SetupLocalizationTexts ()
  {
    // GetComponentsInChildren includes this transform itself, hence the check, so only descendants
    // are destroyed.
    Transform[] t = transform.GetComponentsInChildren<Transform> ();
    for (int i = 0; i < t.Length; ++i)
    {
      if (t[i] != transform)
      {
        Destroy (t[i].gameObject);
      }
    }

    for (int i = 0; i < (int)eLanguages.Count; ++i)
    {
      GameObject go = Instantiate (LocalizationTextPrefab, transform);
      // Copied into a loop-local variable so each click handler captures its own language rather
      // than the shared counter.
      eLanguages currentLanguage = (eLanguages)i;
      string lang = LocalizationManager.LanguageToString (currentLanguage);
      go.name = lang;
      go.GetComponent<Text> ().text = lang;
      go.GetComponent<Button> ().onClick.AddListener (() => { OnLanguageSelected (currentLanguage); });
    }
  }

  private void OnLanguageSelected (eLanguages lang)
  {
    GameManager.instance.ChangeLanguage (lang);
    MenuManager.instance.ToggleLocalizationScreen (false);
  }
}
