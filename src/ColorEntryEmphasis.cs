/*
 * Enlarges a color palette entry's text as it nears a target height and raises hover and then
 * delayed selection events for its palette. It follows the same distance-driven inset, font size
 * and cooldown rules as the challenge entries. It differs in having no availability check and no
 * setter: colorPalette is a public field that other code must assign. selected starts false, so
 * the first call that finds the entry inside the selection band raises events even for the palette
 * already in use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ColorEntryEmphasis : MonoBehaviour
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
  [HideInInspector]
  public eColorPalettes colorPalette;
  float yTargetPosRangeMin;
  float yTargetPosRangeMax;
  public float yRangeForSelection = 0.75f;
  bool selected;
  public static event Action<eColorPalettes> OnColorSelected;
  public static event Action<eColorPalettes> OnColorHovered;
  Coroutine SelectionCooldownCoroutine;
  public bool debug = false;

  private void Awake ()
  {
    yTargetPosRangeMin = yTargetPos - yTargetPosRange;
    yTargetPosRangeMax = yTargetPos + yTargetPosRange;
  }

  private float GetCurrentDistanceY ()
  {
    return Mathf.Abs (_textRectTransform.position.y - yTargetPos);
  }

  public void UpdateWithCurrentDistance ()
  {
    UpdateWithDistance (GetCurrentDistanceY ());
  }

  /// <summary>
  /// The caller supplies the distance; UpdateWithCurrentDistance passes the absolute gap between
  /// the text's world y and yTargetPos.
  /// </summary>
  public void UpdateWithDistance (float distanceY)
  {
    if (distanceY <= yTargetPosRange)
    {
      // The curve input runs from 0 at the edge of the range to 1 at the target. With range 1 and
      // distance 0.5, it reads the curve at 0.5.
      float lerp = textScalingCurve.Evaluate (1 - (distanceY / yTargetPosRange));
      float yScale = Mathf.Lerp (yScaleRange.x, yScaleRange.y, lerp);
      _textRectTransform.offsetMin = new Vector2 (_textRectTransform.offsetMin.x, yScale);
      _textRectTransform.offsetMax = new Vector2 (_textRectTransform.offsetMax.x, -yScale);
      _text.fontSize = (int)Mathf.Lerp (textSizeRange.x, textSizeRange.y, lerp);
    }
    else
    {
      _textRectTransform.offsetMin = new Vector2 (_textRectTransform.offsetMin.x, yScaleRange.x);
      _textRectTransform.offsetMax = new Vector2 (_textRectTransform.offsetMax.x, -yScaleRange.x);
      _text.fontSize = (int)textSizeRange.x;
    }

    // A pending cooldown is stopped when the entry leaves the band, so a palette that is only
    // scrolled past raises hover but not selection.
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
  /// Raises hover immediately, then selection after YieldHelper.PointFiveSeconds, both carrying the
  /// colorPalette value held at that moment.
  /// </summary>
  private IEnumerator SelectionCooldown ()
  {
    if (OnColorHovered != null)
    {
      OnColorHovered (colorPalette);
    }
    yield return YieldHelper.PointFiveSeconds;
    if (OnColorSelected != null)
    {
      OnColorSelected (colorPalette);
    }
  }
}
