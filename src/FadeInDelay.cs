/*
 * Waits delay seconds after Start, then tweens the alpha of a Text or CanvasGroup on the same
 * object to alphaTarget over animTime seconds. It runs once per Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FadeInDelay : MonoBehaviour
{
    public float delay = 0.0f;
    public float alphaTarget = 1.0f;
    public float animTime = 6.0f;

    Text text;
    CanvasGroup group;

    #region unity methods
    void Start ()
    {
        text = GetComponent<Text>();
        group = GetComponent<CanvasGroup>();

        StartCoroutine(FadeIn());
    }

    IEnumerator FadeIn()
    {
        yield return new WaitForSeconds(delay);

        // A Text takes precedence over a CanvasGroup, and with neither component present nothing
        // fades.
        if (text != null)
        {
            text.DOFade(alphaTarget, animTime);
        }
        else if (group != null)
        {
            group.DOFade(alphaTarget, animTime);
        }
    }
    #endregion
}
