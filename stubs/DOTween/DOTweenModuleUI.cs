// Stand-in for DOTween's UI module (DG.Tweening.DOTweenModuleUI): Graphic/Text/Image/TMP
// DOFade, Image.DOColor, CanvasGroup.DOFade, RectTransform.DOAnchorMin/Max. Own code written
// from the game's calls (NotificationPopupManager calls DOAnchorMin/Max through the class name).
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.Make(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return DOTween.Make(target, () => target.color, c => target.color = c, endValue, duration,
                ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.Make(target, () => target.alpha, a => target.alpha = a, endValue, duration,
                ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOAnchorMin(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(target, () => target.anchorMin,
                v => target.anchorMin = snapping ? new Vector2(Mathf.Round(v.x), Mathf.Round(v.y)) : v,
                endValue, duration, ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOAnchorMax(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(target, () => target.anchorMax,
                v => target.anchorMax = snapping ? new Vector2(Mathf.Round(v.x), Mathf.Round(v.y)) : v,
                endValue, duration, ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }
    }
}
