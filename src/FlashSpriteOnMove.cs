/*
 * Flashes a sprite in a palette colour each time the player character finishes a move. OnEnable
 * subscribes to PlayerManager's left and right move-end events, and OnDisable removes the same
 * handlers. A left move uses the normal colour and a right move the inverse colour.
 */
using UnityEngine;
using DG.Tweening;

public class FlashSpriteOnMove : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer _renderer = null;
    /// <summary>
    /// One flash rises to maxAlpha over inTime and fades out over outTime, so it lasts 0.05 + 0.175
    /// = 0.225 seconds in all.
    /// </summary>
    private float inTime = 0.05f;
    private float outTime = 0.175f;
    private float maxAlpha = 0.175f;

    private void OnEnable()
    {
        PlayerManager.OnCharacterMovedLeftEnd += OnCharacterMovedLeftEnd;
        PlayerManager.OnCharacterMovedRightEnd += OnCharacterMovedRightEnd;
    }

    private void OnDisable()
    {
        PlayerManager.OnCharacterMovedLeftEnd -= OnCharacterMovedLeftEnd;
        PlayerManager.OnCharacterMovedRightEnd -= OnCharacterMovedRightEnd;
    }

    private void OnCharacterMovedLeftEnd()
    {
        Color newColor = GameManager.instance.GetPaletteManager().GetNormalColor();
        newColor = new Color(newColor.r, newColor.g, newColor.b, maxAlpha);
        Color targetColor = new Color(newColor.r, newColor.g, newColor.b, 0f);
        
        // Appended tweens run in turn, so the fade starts only when the rise ends; each event
        // builds its own sequence.
        Sequence s = DOTween.Sequence();
        s.Append(_renderer.DOColor(newColor, inTime));
        s.Append(_renderer.DOColor(targetColor, outTime).SetEase(Ease.OutCubic));
    }
    
    private void OnCharacterMovedRightEnd()
    {
        Color newColor = GameManager.instance.GetPaletteManager().GetInverseColor();
        newColor = new Color(newColor.r, newColor.g, newColor.b, maxAlpha);
        Color targetColor = new Color(newColor.r, newColor.g, newColor.b, 0f);
        
        Sequence s = DOTween.Sequence();
        s.Append(_renderer.DOColor(newColor, inTime));
        s.Append(_renderer.DOColor(targetColor, outTime).SetEase(Ease.OutCubic));
    }
}
