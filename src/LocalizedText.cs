/*
 * Keeps a Text or TextMeshProUGUI on the same object showing the localized string for key,
 * refreshing it on enable and whenever the localization is reloaded.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LocalizedText : MonoBehaviour
{
  public eLocalizedValues key;

  Text _text;
  TextMeshProUGUI _TMproText;

  private void Awake ()
  {
    _text = GetComponent<Text> ();
    _TMproText = GetComponent<TextMeshProUGUI> ();
  }

  // Use this for initialization
  void OnEnable ()
  {
    LocalizationManager.OnLocalizationChanged += UpdateText;
    // Refreshes at once only when the manager exists; otherwise the text waits for the next
    // OnLocalizationChanged.
    if (LocalizationManager.instance != null)
    {
      UpdateText ();
    }
  }

  void OnDisable ()
  {
    LocalizationManager.OnLocalizationChanged -= UpdateText;
  }

  private void UpdateText ()
  {
    // Both components are updated if both are present.
    if (_text != null)
    {
      _text.text = LocalizationManager.instance.GetLocalizedValue (key);
    }
    if (_TMproText != null)
    {
      _TMproText.text = LocalizationManager.instance.GetLocalizedValue (key);
    }
  }
}
