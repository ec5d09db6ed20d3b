/*
 * Snaps a ScrollRect to evenly spaced stop points after a drag or a MoveTo call. It eases the
 * normalized position toward the target each frame until it is approximately reached. Setup must
 * run after screens is set: it builds the points and, one frame later, snaps to the entry of the
 * current palette or challenge. OnDrag and OnDragEnd are meant to be wired to drag start and end
 * so user dragging cancels and then restarts snapping.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class ScrollSnap : MonoBehaviour
{
  [Tooltip ("Snap horizontally")]
  public bool snapInH = true;                
  [Tooltip ("Snap vertically")]
  public bool snapInV = true;                
  [Tooltip ("how many screens or pages are there within the content (steps)")]
  [HideInInspector]
  public int screens = 1;                    
  [Tooltip ("how sensitive the snap is")]
  public float snapSensitivity = 25;         
  private float[] points;            
  public float VerticalScrollRange_Min = 0;
  public float VerticalScrollRange_Max = 1;
  public float HorizontalScrollRange_Min = 0;
  public float HorizontalScrollRange_Max = 1;
  public bool isPalleteSnap = true;
  public bool isChallengeSnap = false;
  bool hasBeenSetup = false;

  private float stepSize;                     
  private ScrollRect scroll;                 

  private bool LerpH;                         
  private float targetH;                      
  private bool LerpV;                        
  private float targetV;                    

  void Start ()
  {
    scroll = gameObject.GetComponent<ScrollRect> ();
  }

  void SetupPoints ()
  {
    if (screens > 1)
    {
      points = new float[screens];
      // For screens = 5, stepSize is 0.25 and the points are 0, 0.25, 0.5, 0.75, 1, then remapped
      // into VerticalScrollRange_Min..Max. That vertical mapping is used for both axes.
      stepSize = 1.0f / (screens - 1);
      for (int i = 0; i < screens; i++)
      {
        points[i] = i * stepSize;
        points[i] = ChangeRange (points[i], 0, 1.0f, VerticalScrollRange_Min, VerticalScrollRange_Max);
      }
    }
    else
    {
      points = new float[1];
      points[0] = 0;
      points[0] = ChangeRange (points[0], 0, 1.0f, VerticalScrollRange_Min, VerticalScrollRange_Max);
    }
  }

  private IEnumerator SnapAfterSetup ()
  {
    // Waits one frame after Setup before reading the managers and targeting a point.
    yield return null;
    int curIndex = 0;
    if (isPalleteSnap)
    {
      curIndex = GameManager.instance.GetPaletteManager ().GetUnlockedPalettesIndex (
       GameManager.instance.GetPaletteManager ().GetColorPalette ());
    }
    else if (isChallengeSnap)
    {
      curIndex = GameManager.instance.GetChallengeManager ().GetUnlockedChallengesIndex (
        GameManager.instance.GetChallengeManager ().GetCurrentChallenge ());
    }

    // The index is reversed because normalized position 1 is the top: with 5 points, entry 0 maps
    // to point 4.
    int indexToSnapToAFterSetup = points.Length - 1 - curIndex;
    if (indexToSnapToAFterSetup < points.Length && indexToSnapToAFterSetup >= 0)
    {
      if (scroll.horizontal && snapInH)
      {
        targetH = points[indexToSnapToAFterSetup];
        LerpH = true;
      }
      if (scroll.vertical && snapInV)
      {
        targetV = points[indexToSnapToAFterSetup];
        // The bounds check above only catches indexes outside the point array, logging instead of
        // snapping.
        LerpV = true;
      }
    }
    else
    {
      CustomLogger.Log ("Invalid snap index after setup !");
    }
  }

  public void Setup ()
  {
    hasBeenSetup = true;
    SetupPoints ();
    StartCoroutine (SnapAfterSetup ());
  }

  void Update ()
  {
    if (!hasBeenSetup)
    {
      return;
    }

    if (LerpH)
    {
      // Moving a fraction of the remaining gap each frame gives an easing approach; the fraction
      // grows with snapSensitivity, scroll elasticity and frame time.
      scroll.horizontalNormalizedPosition = Mathf.Lerp (scroll.horizontalNormalizedPosition, targetH,
        snapSensitivity * scroll.elasticity * Time.deltaTime);
      // Lerping stops once the position is approximately at the target, so Update stops writing to
      // the ScrollRect.
      if (Mathf.Approximately (scroll.horizontalNormalizedPosition, targetH))
      {
        LerpH = false;
      }
    }

    if (LerpV)
    {
      scroll.verticalNormalizedPosition = Mathf.Lerp (scroll.verticalNormalizedPosition, targetV,
        snapSensitivity * scroll.elasticity * Time.deltaTime);
      if (Mathf.Approximately (scroll.verticalNormalizedPosition, targetV))
      {
        LerpV = false;
      }
    }
  }

  //raise when drag end
  public void OnDragEnd ()
  {
    if (scroll.horizontal && snapInH)
    {
      targetH = points[FindNearest (scroll.horizontalNormalizedPosition, points)];
      LerpH = true;
    }
    if (scroll.vertical && snapInV)
    {
      targetV = points[FindNearest (scroll.verticalNormalizedPosition, points)];
      LerpV = true;
    }
  }

  //raise when drag start
  public void OnDrag ()
  {
    // Cancels any snap in progress so it does not fight the user's drag.
    LerpH = false;
    LerpV = false;
  }

  public void MoveTo (int index)
  {
    // Index 0 maps to the top. With screens = 5, index 1 gives percent 0.75, which is lerped into
    // the axis range and then rounded to the nearest point.
    float percent = 1.0f - (1.0f / (screens - 1)) * index;
    if (scroll.horizontal)
    {
      float realPercent = Mathf.Lerp (HorizontalScrollRange_Min, HorizontalScrollRange_Max, percent);
      targetH = points[FindNearest (realPercent, points)];
      LerpH = true;
    }
    if (scroll.vertical)
    {
      float realPercent = Mathf.Lerp (VerticalScrollRange_Min, VerticalScrollRange_Max, percent);
      targetV = points[FindNearest (realPercent, points)];
      LerpV = true;
    }
  }

  /// <summary>
  /// Returns the index whose value is closest to f; on a tie the earlier index wins because the
  /// comparison is strict. An empty array returns 0.
  /// </summary>
  private int FindNearest (float f, float[] array)
  {
    float distance = Mathf.Infinity;
    int output = 0;
    for (int index = 0; index < array.Length; index++)
    {
      if (Mathf.Abs (array[index] - f) < distance)
      {
        distance = Mathf.Abs (array[index] - f);
        output = index;
      }
    }
    return output;
  }

  private float ChangeRange (float value, float prevRangeMin, float prevRangeMax, float newRangeMin, float newRangeMax)
  {
    // Linear remap: 0.25 from 0..1 into 0.2..0.8 gives 0.25 × 0.6 + 0.2 = 0.35.
    return ((value - prevRangeMin) * (newRangeMax - newRangeMin) / (prevRangeMax - prevRangeMin) + newRangeMin);
  }
}
