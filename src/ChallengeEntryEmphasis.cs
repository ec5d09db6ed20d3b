/*
 * Enlarges a challenge entry's text as the entry nears a target height and, once it sits inside a
 * tighter band, raises hover and then delayed selection events for its challenge. The caller
 * supplies the distance through UpdateWithCurrentDistance or UpdateWithDistance. One distance
 * check sets the text's vertical insets and font size, then starts or cancels the selection
 * coroutine. Entries whose challenge is unavailable in free mode are left untouched. SetChallenge
 * and UpdateSelection seed the selected flag from the current challenge, so an entry that is
 * already current raises no event while it stays in the band.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChallengeEntryEmphasis : MonoBehaviour
{
  [SerializeField]
  RectTransform _textRectTransform;
  [SerializeField]
  Text _text;
  public Vector2 yScaleRange;
  public Vector2 textSizeRange;
  public AnimationCurve textScalingCurve;
  public float yTargetPos = -2.0f;
  public float yTargetPosRange = 1.0f;
  protected eChallenges challenge = eChallenges.Stage1;
  float yTargetPosRangeMin;
  float yTargetPosRangeMax;
  public float yRangeForSelection = 0.75f;
  bool selected;
  public static event Action<eChallenges> OnChallengeSelected;
  public static event Action<eChallenges> OnChallengeHovered;
  Coroutine SelectionCooldownCoroutine;
  public bool debug = false;

  private void Awake ()
  {
    yTargetPosRangeMin = yTargetPos - yTargetPosRange;
    yTargetPosRangeMax = yTargetPos + yTargetPosRange;
  }

  public void SetChallenge (eChallenges chal)
  {
    challenge = chal;

    // Only sets selected; it never clears it, so an entry reused for another challenge keeps a
    // true flag until UpdateSelection or leaving the band resets it.
    if (challenge == ChallengeManager.instance.GetCurrentChallenge ())
    {
      selected = true;
    }
  }

  public void UpdateSelection ()
  {
    selected = challenge == ChallengeManager.instance.GetCurrentChallenge ();
  }

  private float GetCurrentDistanceY ()
  {
    // Compares the world-space y of the text against yTargetPos, ignoring direction, so entries
    // above and below the target are treated alike.
    return Mathf.Abs (_textRectTransform.position.y - yTargetPos);
  }

  // Returns true if the update shouldn't happen because the challenge is unavailable in free mode
  private bool ShouldSkipUpdate ()
  {
    if (GameManager.instance.IsChallengeUnvailableBecauseFreeMode (challenge))
    {
      return true;
    }
    return false;
  }

  public void UpdateWithCurrentDistance ()
  {
    UpdateWithDistance (GetCurrentDistanceY ());
  }

  public void UpdateWithDistance (float distanceY)
  {
    if (ShouldSkipUpdate ())
    {
      return;
    }

    if (distanceY <= yTargetPosRange)
    {
      // Closer means a larger curve input: with yTargetPosRange 1 and distance 0.25 the curve is
      // read at 0.75; a linear curve and yScaleRange (0, 10) then give yScale 7.5.
      float lerp = textScalingCurve.Evaluate (1 - (distanceY / yTargetPosRange));
      float yScale = Mathf.Lerp (yScaleRange.x, yScaleRange.y, lerp);
      // The bottom edge is raised and the top edge lowered by the same yScale, so the rect shrinks
      // or grows evenly about its centre.
      _textRectTransform.offsetMin = new Vector2 (_textRectTransform.offsetMin.x, yScale);
      _textRectTransform.offsetMax = new Vector2 (_textRectTransform.offsetMax.x, -yScale);
      _text.fontSize = (int)Mathf.Lerp (textSizeRange.x, textSizeRange.y, lerp);
    }
    else
    {
      // Outside the range the entry snaps to the low end of both ranges, so every far entry looks
      // the same.
      _textRectTransform.offsetMin = new Vector2 (_textRectTransform.offsetMin.x, yScaleRange.x);
      _textRectTransform.offsetMax = new Vector2 (_textRectTransform.offsetMax.x, -yScaleRange.x);
      _text.fontSize = (int)textSizeRange.x;
    }

    // Entering the band while unselected starts one cooldown, and further calls inside the band
    // start nothing because selected is already true. Leaving the band clears the flag and stops a
    // pending cooldown, so that entry raises no selection event.
    if (!selected && distanceY <= yRangeForSelection)
    {
      selected = true;
      SelectionCooldownCoroutine = StartCoroutine (SelectionCooldown ());
    }
    else if (distanceY > yRangeForSelection)
    {
      selected = false;
      if (SelectionCooldownCoroutine != null)
      {
        StopCoroutine (SelectionCooldownCoroutine);
      }
    }
  }

  /// <summary>
  /// Hover is raised at once. Selection is raised only after YieldHelper.PointFiveSeconds, and only
  /// if UpdateWithDistance has not stopped the coroutine before then.
  /// </summary>
  private IEnumerator SelectionCooldown ()
  {
    if (OnChallengeHovered != null)
    {
      OnChallengeHovered (challenge);
    }
    yield return YieldHelper.PointFiveSeconds;
    if (OnChallengeSelected != null)
    {
      OnChallengeSelected (challenge);
    }
  }
}
