using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current challenge's name on enable, on a challenge or language change and whenever
/// UpdateUI is called.
/// </summary>
public class UI_CurrentChallenge : MonoBehaviour
{
  Text _text;

  void OnEnable ()
  {
    if (_text == null)
    {
      _text = GetComponent<Text> ();
    }
    ChallengeManager.OnChallengeChanged += OnChallengeChanged;
    LocalizationManager.OnLocalizationChanged += UpdateUI;
    UpdateUI ();
  }

  void OnDisable ()
  {
    ChallengeManager.OnChallengeChanged -= OnChallengeChanged;
    LocalizationManager.OnLocalizationChanged -= UpdateUI;
  }

  void OnChallengeChanged (eChallenges challenge)
  {
    UpdateUI ();
  }

  public void UpdateUI ()
  {
    // Does nothing while no GameManager exists.
    if (GameManager.instance != null)
    {
      eChallenges chal = ChallengeManager.instance.GetCurrentChallenge ();
      _text.text = GameManager.instance.GetChallengeManager ().GetChallengeName (chal);
    }
  }
}
