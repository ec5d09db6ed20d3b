// Stand-in for DOTween's Sprite module (DG.Tweening.DOTweenModuleSprite): SpriteRenderer
// DOColor and DOFade (alpha). Own code written from the game's calls.
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenModuleSprite
    {
        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return DOTween.Make(target, () => target.color, c => target.color = c, endValue, duration,
                ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return DOTween.Make(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }
    }
}
