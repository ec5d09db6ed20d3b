/*
 * Shows palette and challenge unlock messages in a popup that slides down from above the screen,
 * holds, then slides back. Messages arriving while one is on screen are queued in order. After
 * each popup finishes, the next queued message starts.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class NotificationPopupManager : MonoBehaviour
{
  public RectTransform PopupTransform;

  private Vector2 AnchorMinHidden;
  private Vector2 AnchorMinShown;
  private Vector2 AnchorMaxHidden;
  private Vector2 AnchorMaxShown;

  public float yPosHidden = 1.2f;
  public float yPosShown = 1.0f;
  static public float animTime = 3.0f;
  static public float showTime = 5.0f;
  /// <summary>
  /// These static waits are built once from the initial animTime and showTime, so later changes to
  /// those fields alter the tween duration but not the waits.
  /// </summary>
  static WaitForSeconds animTimeWaitCoroutine = new WaitForSeconds (animTime);
  static WaitForSeconds showTimeWaitCoroutine = new WaitForSeconds (showTime);

  private float yHeight = 0.2f;
  public bool isPlaying = false;
  public List<string> pendingRequests;

  private void Awake ()
  {
    pendingRequests = new List<string> (4);
    // With the defaults the hidden popup spans y 1.0 to 1.2, just above the top edge. The shown
    // one spans 0.8 to 1.0, with x fixed at 0.275 to 0.725.
    AnchorMinHidden = new Vector2 (0.275f, yPosHidden - yHeight);
    AnchorMinShown = new Vector2 (0.275f, yPosShown - yHeight);
    AnchorMaxHidden = new Vector2 (0.725f, yPosHidden);
    AnchorMaxShown = new Vector2 (0.725f, yPosShown);
  }

  void OnEnable ()
  {
    PaletteManager.OnColorUnlocked += OnColorUnlocked;
    ChallengeManager.OnChallengeUnlocked += OnChallengeUnlocked;
  }

  void OnDisable ()
  {
    PaletteManager.OnColorUnlocked -= OnColorUnlocked;
    ChallengeManager.OnChallengeUnlocked -= OnChallengeUnlocked;
  }

  private void OnColorUnlocked (eColorPalettes unlockedPalette)
  {
    ShowNotification (string.Format ("{0} : {1}",
      LocalizationManager.instance.GetLocalizedValue (eLocalizedValues.LOC_MENU_UNLOCKED),
      GameManager.instance.GetPaletteManager ().GetPaletteName (unlockedPalette)));
  }

  private void OnChallengeUnlocked (eChallenges unlockedChallenge)
  {
    ShowNotification (string.Format ("{0} : {1}",
      LocalizationManager.instance.GetLocalizedValue (eLocalizedValues.LOC_MENU_UNLOCKED),
      GameManager.instance.GetChallengeManager ().GetChallengeName (unlockedChallenge)));
  }

  private void ShowNotification (string notifText)
  {
    if (!isPlaying)
    {
      // Every child Text gets the same message.
      Text[] childTexts = PopupTransform.GetComponentsInChildren<Text> ();
      for (int i = 0; i < childTexts.Length; ++i)
      {
        childTexts[i].text = notifText;
      }

      // StartCoroutine runs ShowAnimation up to its first yield at once, so isPlaying is already
      // true when this call returns and a second notification in the same frame is queued.
      StartCoroutine (ShowAnimation ());
    }
    else
    {
      pendingRequests.Add (notifText);
    }
  }

  private void CheckForPendingRequest ()
  {
    if (pendingRequests.Count > 0)
    {
      // Called after isPlaying is cleared, so this plays immediately instead of re-queuing, and
      // then the entry is removed from the front.
      ShowNotification (pendingRequests[0]);
      pendingRequests.RemoveAt (0);
    }
  }

  private IEnumerator ShowAnimation ()
  {
    isPlaying = true;
    DOTweenModuleUI.DOAnchorMin (PopupTransform, AnchorMinShown, animTime);
    DOTweenModuleUI.DOAnchorMax (PopupTransform, AnchorMaxShown, animTime);

    // Each notification takes animTime plus showTime plus animTime, 11 seconds with the defaults,
    // before the next one can start.
    yield return animTimeWaitCoroutine;
    yield return showTimeWaitCoroutine;

    DOTweenModuleUI.DOAnchorMin (PopupTransform, AnchorMinHidden, animTime);
    DOTweenModuleUI.DOAnchorMax (PopupTransform, AnchorMaxHidden, animTime);

    yield return animTimeWaitCoroutine;

    isPlaying = false;
    CheckForPendingRequest ();
  }
}
