/*
 * Runs the end-of-game finale. After a one-second pause it counts completed challenges, lays out a
 * ring of sixteen orbs coloured by those challenges' palettes, and plays either a success or a
 * failure sequence before restoring the camera. StartFinale is the only public entry, and control
 * flows through FinaleAnimation, FinaleIntro, then FinaleSuccess or FinaleFail, then StopFinale.
 * Spawned orbs live under _parentObject and in _challengeFailedObjects, which later steps move,
 * rotate, crash or shrink. Static events announce each stage so other systems can react.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using DG.Tweening;
using System;
using UnityEngine.Playables;
using DG.Tweening.Core;

public class FinaleManager : MonoBehaviour
{
    public static event Action OnFinaleStarted;
    public static event Action OnFinaleFailedStop;
    public static event Action OnFinaleFailedStart;
    public static event Action OnFinaleSucceededStop;
    public static event Action OnFinaleSucceededStart;
    public static event Action OnFinaleCompleted;
    public static event Action<int> OnFinaleFailCompletedChallengeSpawn;
    public static event Action<int> OnFinaleFailNotCompletedChallengeSpawn;
    public static event Action OnFinaleOrbCrashIntoMiddle;

    public PlayableDirector FinaleDirector;

    [Header("Prefabs")]
    public GameObject Prefab_Fail_ChallengeCompleted;
    public GameObject Prefab_Fail_ChallengeNotCompleted;

    [Header("Text")]
    public TextMeshProUGUI _middleScreenText;
    /// <summary>
    /// Number shown mid-screen; it starts at 16 and drops by one for each completed-challenge orb
    /// spawned.
    /// </summary>
    private int _amtCompletedChallengesLeft;

    [Header("Animation Curves")]
    public AnimationCurve OrbRotationAnimCurve;

    /// <summary>
    /// Palettes of the completed challenges, ordered by SortPalettes; its length decides how many
    /// ring slots get coloured orbs.
    /// </summary>
    private eColorPalettes[] _palettesSorted;
    private GameObject _parentObject;
    private List<eChallenges> _completedChallenges = new List<eChallenges>();
    /// <summary>
    /// Overwritten with the real camera size at each StartFinale and tweened back to it in
    /// StopFinale.
    /// </summary>
    private float _defaultCameraOrthoSize = 5;
    /// <summary>
    /// Also the ring size: 16 slots at 22.5 degrees each cover exactly 360 degrees.
    /// </summary>
    private int AMT_CHALLENGE_COMPLETED_FOR_COMPLETION = 16;
    private int _amtCompletedChallenges;
    private Tweener _cameraTween;
    private GameObject[] _challengeFailedObjects;

    #region Public Functions

    public void StartFinale()
    {
        _defaultCameraOrthoSize = Camera.main.orthographicSize;

        // StartCoroutine runs FinaleAnimation only up to its first one-second wait, so the parent
        // object created below exists before any orb is spawned into it.
        StartCoroutine(FinaleAnimation());
        if (_parentObject != null)
        {
            // Destroying the previous parent removes any orbs left from an earlier finale.
            Destroy(_parentObject);
        }
        _parentObject = new GameObject();
        _parentObject.transform.SetParent(transform);

    }

    #endregion

    #region Private Functions

    private void StopFinale()
    {

        Destroy(_parentObject);
        if (_cameraTween != null)
        {
            // Kill(false) stops an unfinished zoom where it is instead of jumping it to its end,
            // so the restore tween below starts from the current size.
            _cameraTween.Kill(false);
        }
        Camera.main.DOOrthoSize(_defaultCameraOrthoSize, 1.5f);

        if (OnFinaleCompleted != null)
        {
            OnFinaleCompleted();
        }
    }

    private IEnumerator FinaleAnimation()
    {
        if (OnFinaleStarted != null)
        {
            OnFinaleStarted();
        }

        yield return new WaitForSeconds(1f);
        // Counts the same challenges as the coloured orbs, so success means 16 of them are shown.
        if (GetAmountCompletedChallenges() >= AMT_CHALLENGE_COMPLETED_FOR_COMPLETION)
        {
            if (OnFinaleSucceededStart != null)
            {
                OnFinaleSucceededStart();
            }
            yield return StartCoroutine(FinaleSuccess());
            // Called only after the whole success sequence, including the switch to the Rainbow
            // palette, has played.
            ChallengeManager.instance.SetChallenge(eChallenges.Rainbow, true);
            if (OnFinaleSucceededStop != null)
            {
                OnFinaleSucceededStop();
            }
        }
        else
        {
            if (OnFinaleFailedStart != null)
            {
                OnFinaleFailedStart();
            }
            yield return StartCoroutine(FinaleFail());
            if (OnFinaleFailedStop != null)
            {
                OnFinaleFailedStop();
            }
        }

        yield return new WaitForSeconds(1.5f);
        StopFinale();
    }

    private IEnumerator FinaleIntro()
    {
        // Also allocates a fresh 16-slot orb array and rebuilds the sorted palettes, so each
        // finale starts from the current progress.
        GetCompletedChallenges();
        _amtCompletedChallengesLeft = AMT_CHALLENGE_COMPLETED_FOR_COMPLETION;

        _middleScreenText.text = _amtCompletedChallengesLeft.ToString();

        _middleScreenText.enabled = true;
        _middleScreenText.transform.localScale = Vector3.zero;
        _middleScreenText.transform.DOScale(1, 1.5f).SetEase(Ease.InOutCubic);
        _middleScreenText.DOFade(1, 1.5f);


        yield return new WaitForSeconds(2f);
        float spawnDelay = .2f;
        float anglePerSpawn = 22.5f;
        for (int i = 0; i < AMT_CHALLENGE_COMPLETED_FOR_COMPLETION; i++)
        {
            Vector3 SpawnPos = Vector3.zero;
            // Slot i sits at -22.5*i degrees about z from straight up, at the player's maximum
            // distance, so slots run clockwise. For example, slot 4 is at -90 degrees, straight
            // right.
            SpawnPos = (Quaternion.Euler(0, 0, -(anglePerSpawn * i))) * (Vector3.up * PlayerManager.playerMaxDistance);
            SpawnRandomChallengeCircle(SpawnPos, i);
            // With 0.2 seconds between spawns the ring fills in about 3.2 seconds.
            yield return new WaitForSeconds(spawnDelay);
        }
    }

    private IEnumerator FinaleSuccess()
    {
        yield return StartCoroutine(FinaleIntro());
        yield return new WaitForSeconds(2f);



        _middleScreenText.transform.DOScale(0, 1.5f).SetEase(Ease.InOutCubic);
        _middleScreenText.DOFade(0, 1.5f);

        float UnzoomTime = 9f;
        float RotateTime = 8f;
        // The zoom runs 9 seconds while the next steps wait 1 + 4 + 4 + 1 seconds, so it finishes
        // inside them; the stored handle lets StopFinale kill it.
        _cameraTween = Camera.main.DOOrthoSize(10, UnzoomTime);
        OrbsMoveAway(UnzoomTime);
        yield return new WaitForSeconds(1);
        // The parent turns four full times (1440 degrees) relative to its current angle over 8
        // seconds, carrying every orb with it, paced by OrbRotationAnimCurve.
        OrbsParentRotate(RotateTime);
        yield return new WaitForSeconds(RotateTime / 2f);
        ScreenShakeManager.AddShakeRequest(ScreenShakeManager.eScreenShakeIntensity.eVeryLow, RotateTime / 2f, false);
        yield return new WaitForSeconds(RotateTime / 2f);
        ScreenShakeManager.AddShakeRequest(ScreenShakeManager.eScreenShakeIntensity.eVeryHigh, ScreenShakeManager.eScreenShakeDuration.eSmall, true);
        yield return new WaitForSeconds(1f);

        float CrashIntoMiddleTime = 10f;
        // The zoom back takes the same 10 seconds handed to CrashAllIntoMiddle, whose own launch
        // waits total about 5.1 seconds.
        _cameraTween = Camera.main.DOOrthoSize(_defaultCameraOrthoSize, CrashIntoMiddleTime);
        FinaleDirector.Play();
        yield return StartCoroutine(CrashAllIntoMiddle(CrashIntoMiddleTime));

        yield return new WaitForSeconds(2f);

        PaletteManager.instance.SetColorPalette(eColorPalettes.Rainbow, true);


        yield return new WaitForSeconds(5);
    }

    private void OrbsMoveAway(float animTime)
    {
        for (int i = 0; i < _challengeFailedObjects.Length; i++)
        {
            Transform tf = _challengeFailedObjects[i].transform;
            // The target is the orb's world x and y times 1.5 with z kept, applied as a local
            // position. An orb whose world position is (0, 4) gets local target (0, 6), and
            // InCubic easing makes the push speed up.
            tf.DOLocalMove(new Vector3(tf.transform.position.x * 1.5f, tf.transform.position.y * 1.5f, tf.transform.position.z), animTime).SetEase(Ease.InCubic);
        }
    }
    private void OrbsParentRotate(float animTime)
    {
        _parentObject.transform.DOLocalRotate(new Vector3(0, 0, 1440), animTime, RotateMode.FastBeyond360).SetEase(OrbRotationAnimCurve).SetRelative();
    }

    private IEnumerator CrashAllIntoMiddle(float time)
    {
        float accuracy = .065f;
        // The base gap is 10 / 16 = 0.625 seconds, and each later gap shrinks by 6.5 percent of
        // it. Gap 0 is 0.625 s, gap 15 is about 0.016 s, and all 16 launches take about 5.1
        // seconds.
        float delay = time / _challengeFailedObjects.Length;
        {
            for (int i = 0; i < _challengeFailedObjects.Length; i++)
            {
                StartCoroutine(CrashIntoMiddle(_challengeFailedObjects[i]));
                yield return new WaitForSeconds(delay * (1f - (accuracy * i)));
            }
        }
    }

    private IEnumerator CrashIntoMiddle(GameObject go)
    {
        FinaleFailObject _foScript = go.GetComponent<FinaleFailObject>();
        // The idle loop must stop first, or it would overwrite the shrink below every frame.
        _foScript.StopIdleAnimation();
        float dur = 1;
        go.transform.DOMove(Vector3.zero, dur).SetEase(Ease.InCubic);
        // Waiting 0.85 of the one-second move fires the shake and event just before impact. The
        // 0.15-second shrink then ends as the orb reaches the centre.
        yield return new WaitForSeconds(dur * .85f);
        ScreenShakeManager.AddShakeRequest(ScreenShakeManager.eScreenShakeIntensity.eMedium, ScreenShakeManager.eScreenShakeDuration.eMedium, true);


        if (OnFinaleOrbCrashIntoMiddle != null)
        {
            OnFinaleOrbCrashIntoMiddle();
        }

        go.transform.DOScale(Vector3.zero, dur * .15f);

    }

    private IEnumerator FinaleFail()
    {
        yield return StartCoroutine(FinaleIntro());

        yield return new WaitForSeconds(3f);

        for (int i = 0; i < _challengeFailedObjects.Length; i++)
        {
            UnspawnRandomChallengeCircle(_challengeFailedObjects[i]);
        }

        // The reset runs when the 1.5-second shrink ends, after this coroutine's 0.5-second wait.
        // It restores scale 1, hides the text and clears it for the next finale.
        _middleScreenText.transform.DOScale(0, 1.5f).SetEase(Ease.InOutCubic).OnComplete(ResetMiddleScrenText);
        _middleScreenText.DOFade(0, 1.5f);
        yield return new WaitForSeconds(.5f);
    }

    private void ResetMiddleScrenText()
    {
        _middleScreenText.transform.localScale = Vector3.one;
        _middleScreenText.enabled = false;
        _middleScreenText.text = string.Empty;
    }

    private void SortColorPalettesFromCompletedChallenges()
    {
        _palettesSorted = new eColorPalettes[_completedChallenges.Count];

        for (int i = 0; i < _palettesSorted.Length; i++)
        {
            _palettesSorted[i] = ChallengeManager.instance.GetLinkedColorPalette(_completedChallenges[i]);
        }
        // SortPalettes orders by the primary colour's hue, then saturation, then value, largest
        // first, so a hue of 0.6 lands before 0.1.
        Array.Sort(_palettesSorted, SortPalettes);
    }

    private void SpawnRandomChallengeCircle(Vector3 pos, int index)
    {
        // Slots below the number of completed palettes get a coloured completed orb, and the rest
        // get the other prefab in grey. With 10 completed, slots 0-9 are coloured and 10-15 grey.
        bool isCompleted = index < _palettesSorted.Length;
        GameObject prefab = isCompleted ? Prefab_Fail_ChallengeCompleted : Prefab_Fail_ChallengeNotCompleted;
        Color _primary = Color.gray;
        Color _secondary = Color.gray;
        Color _accent = Color.gray;

        if (isCompleted)
        {
            eColorPalettes palette = _palettesSorted[index];
            _primary = PaletteManager.instance.GetPrimaryColor(palette);
            _secondary = PaletteManager.instance.GetSecondaryColor(palette);
            _accent = PaletteManager.instance.GetAccentColor(palette);
            _amtCompletedChallengesLeft--;
        }

        GameObject _currentSpawn = Instantiate(prefab, _parentObject.transform);
        _middleScreenText.text = _amtCompletedChallengesLeft.ToString();
        FinaleFailObject _failScript = _currentSpawn.GetComponent<FinaleFailObject>();
        _currentSpawn.transform.position = pos;
        _currentSpawn.transform.localScale = Vector3.zero;

        if (_failScript != null)
        {
            _failScript.SetColor(_primary, _secondary, _accent);

            if (isCompleted)
            {
                // Idle starts only once the 0.35-second grow-in finishes, since the idle loop
                // would otherwise override the tween's scale.
                _currentSpawn.transform.DOScale(1, .35f).OnComplete(_failScript.StartIdleAnimation);
                Transform renderersParent = _failScript.GetRenderersParent();
                // A random 0 or 180 degree flip about y and a random z angle on the renderers make
                // each coloured orb look different.
                float value = UnityEngine.Random.Range(0f, 1f) > .5f ? 0 : 180;
                renderersParent.rotation = Quaternion.Euler(0, value, UnityEngine.Random.Range(0f, 360f));
            }
            else
            {
                _failScript.ShakeObject();
                _currentSpawn.transform.DOScale(1, .35f);
            }
        }
        _challengeFailedObjects[index] = _currentSpawn;

        if (isCompleted)
        {
            if (OnFinaleFailCompletedChallengeSpawn != null)
            {
                OnFinaleFailCompletedChallengeSpawn(index);
            }
        }
        else
        {
            if (OnFinaleFailNotCompletedChallengeSpawn != null)
            {
                // Subtracting the completed count numbers grey orbs from 0: with 10 completed,
                // slot 12 reports 2.
                OnFinaleFailNotCompletedChallengeSpawn(index - _amtCompletedChallenges);
            }
        }
    }

    private void UnspawnRandomChallengeCircle(GameObject go)
    {
        FinaleFailObject _failScript = go.GetComponent<FinaleFailObject>();
        if (_failScript != null)
        {
            _failScript.StopStaticParticles();
            // Stopping the idle loop first keeps it from overwriting the pop-and-shrink sequence
            // built below.
            _failScript.StopIdleAnimation();
        }
        Sequence seq = DOTween.Sequence();
        seq.Append(go.transform.DOScale(1.2f, .25f).SetEase(Ease.OutCubic));
        seq.Append(go.transform.DOScale(0, .6f).SetEase(Ease.InCubic));
    }

    private void GetCompletedChallenges()
    {
        _completedChallenges.Clear();
        _challengeFailedObjects = new GameObject[AMT_CHALLENGE_COMPLETED_FOR_COMPLETION];
        // Challenges are added in enum order; the colour order comes later from the palette sort.
        for (int i = 0; i < (int)eChallenges.Count; i++)
        {
            if (ChallengeManager.instance.IsChallengeCompleted((eChallenges)i)
                && i != (int)eChallenges.Rainbow && i != (int)eChallenges.Tutorial && i != (int)eChallenges.Intro &&
                i != (int)eChallenges.Endless && i != (int)eChallenges.Count)
            {
                _completedChallenges.Add((eChallenges)i);
            }
        }
       _amtCompletedChallenges = _completedChallenges.Count;
        SortColorPalettesFromCompletedChallenges();
    }

    private int GetAmountCompletedChallenges()
    {
        int _count = 0;
        for (int i = 0; i < (int)eChallenges.Count; i++)
        {
            eChallenges ch = (eChallenges)i;
            if (ChallengeManager.instance.IsChallengeCompleted(ch)
                && ch != eChallenges.Tutorial && ch != eChallenges.Endless && ch != eChallenges.Intro && ch != eChallenges.Rainbow)
            {
                _count++;
            }
        }
        return _count;
    }

    /// <summary>
    /// Orders colours by red, then green, then blue, highest first; a positive result places a
    /// after b.
    /// </summary>
    private int SortColors(Color a, Color b)
    {
        if (a.r < b.r)
        {
            return 1;
        }
        else if (a.r > b.r)
        {
            return -1;
        }

        if (a.g < b.g)
        {
            return 1;
        }
        else if (a.g > b.g)
        {
            return -1;
        }

        if (a.b < b.b)
        {
            return 1;
        }
        else if (a.b > b.b)
        {
            return -1;
        }
        return 0;
    }
    private int SortPalettes(eColorPalettes a, eColorPalettes b)
    {
        Color aPrimary = PaletteManager.instance.GetPrimaryColor(a);
        Color bPrimary = PaletteManager.instance.GetPrimaryColor(b);
        float aH, aS, aV, bH, bS, bV;
        Color.RGBToHSV(aPrimary, out aH, out aS, out aV);
        Color.RGBToHSV(bPrimary, out bH, out bS, out bV);

        if (aH < bH)
        {
            return 1;
        }
        else if (aH > bH)
        {
            return -1;
        }

        if (aS < bS)
        {
            return 1;
        }
        else if (aS > bS)
        {
            return -1;
        }

        if (aV < bV)
        {
            return 1;
        }
        else if (aV > bV)
        {
            return -1;
        }

        return 0;
    }

    #endregion
}
