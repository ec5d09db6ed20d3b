// Stand-in for DOTween's Audio module (DG.Tweening.DOTweenModuleAudio): AudioSource.DOFade
// (volume, end value kept in 0..1) and DOPitch. Own code written from the game's calls.
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenModuleAudio
    {
        public static Tweener DOFade(this AudioSource target, float endValue, float duration)
        {
            endValue = Mathf.Clamp01(endValue);
            return DOTween.Make(target, () => target.volume, v => target.volume = v, endValue, duration,
                ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }

        public static Tweener DOPitch(this AudioSource target, float endValue, float duration)
        {
            return DOTween.Make(target, () => target.pitch, v => target.pitch = v, endValue, duration,
                ShortcutExtensions.Lerp, ShortcutExtensions.Add);
        }
    }
}
