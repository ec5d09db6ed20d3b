/*
 * Plays a fail effect whenever Enemy_Ring raises its player-death event: this object jumps to the
 * left or right target position, the child visual grows and fades in while the whole object
 * shakes, then it shrinks, fades out and is hidden.
 */
using UnityEngine;
using DG.Tweening;

public class HoopsFailAnimation : MonoBehaviour
{
    public Transform objectTransform;
    public SpriteRenderer objectRenderer;

    private void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable keeps a disabled instance from reacting
        // to the event.
        Enemy_Ring.OnPlayerDeath_RingEnemyHoops += OnPlayerDeath_RingEnemyHoops;
    }

    private void OnDisable()
    {
        Enemy_Ring.OnPlayerDeath_RingEnemyHoops -= OnPlayerDeath_RingEnemyHoops;
    }

    private void OnPlayerDeath_RingEnemyHoops(bool isLeft)
    {
        transform.position = isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();
        objectTransform.gameObject.SetActive(true);
        objectTransform.localScale = Vector3.zero;
        objectRenderer.color = new Color(objectRenderer.color.r, objectRenderer.color.g, objectRenderer.color.b, 0);

        Sequence sequence = DOTween.Sequence();

        sequence.Insert(0, objectTransform.DOScale(0.75f, 0.5f).SetEase(Ease.OutQuint));
        sequence.Insert(0, objectRenderer.DOFade(1, 0.5f).SetEase(Ease.OutQuint));
        sequence.Insert(0, transform.DOShakeRotation(2.5f, 50, 4, 90, true));
        // The fade-out starts at 1.5 s and lasts 1 s, so it ends together with the 2.5 s shake,
        // and OnComplete runs at 2.5 s.
        sequence.Insert(1.5f, objectTransform.DOScale(0, 1f).SetEase(Ease.InCubic));
        sequence.Insert(1.5f, objectRenderer.DOFade(0, 1f).SetEase(Ease.InCubic));
        sequence.OnComplete(HideVisuals);
    }

    void HideVisuals()
    {
        objectTransform.gameObject.SetActive(false);
        objectTransform.parent = transform;
        objectRenderer.DOFade(0, 0);
    }
}
