/*
 * Quits the application on a second click that comes within eight seconds of the first, fading a
 * confirmation text in on the first click and back out when that window ends.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class QuitButton : MonoBehaviour
{
  public Text ConfirmImage;
  public bool isInConfirm = false;

  private IEnumerator ConfirmCooldown ()
  {
    isInConfirm = true;

    yield return new WaitForSeconds (8.0f);

    isInConfirm = false;
    SetConfirmImageActive (false);
  }

  public void OnClicked ()
  {
    if (!isInConfirm)
    {
      isInConfirm = true;
      StartCoroutine (ConfirmCooldown ());
      // A click after the window closes starts a new eight-second window.
      SetConfirmImageActive (true);
    }
    else
    {
      Application.Quit ();

    }
  }

  private void SetConfirmImageActive (bool active)
  {
    if (active)
    {
      ConfirmImage.DOFade (1.0f, 0.5f);
    }
    if (!active)
    {
      ConfirmImage.DOFade (0.0f, 0.5f);
    }
  }
}
