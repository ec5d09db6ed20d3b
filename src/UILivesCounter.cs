/*
 * Shows a row of life icons in seamless mode and hides them in the Tutorial, Finale and Intro
 * challenges. GameManager events drive it: a plain lives update fills icons, and an animated
 * update empties the icon for the life just lost and pops it. When the player is dead, a separate
 * sprite flies from that icon to the player's respawn side. _shown tracks whether the icons are
 * enabled, so showing or hiding twice does nothing. _lastHp remembers the previous count so that
 * refilling from zero can pop each icon in turn.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public class UILivesCounter : MonoBehaviour
{
    /// <summary>
    /// Raised when the fly-to-respawn animation starts, which happens only while the player is not
    /// alive.
    /// </summary>
    public static event System.Action OnPlayerRespawnSequenceAnimation;

    [SerializeField] Sprite _fullLifeSprite;
    [SerializeField] Sprite _emptyLifeSprite;
    [SerializeField] Image[] _lifeSpritesRenderers;
    [SerializeField] Image _playerRespawnSprite;

    bool _shown = false;
    /// <summary>
    /// Starts at 5, so the first refill pops icons only if an earlier update set this to 0.
    /// </summary>
    int _lastHp = 5;

    #region unity methods
    private void OnEnable()
    {
        GameManager.OnSeemlessLivesUpdated += OnSeemlessLivesUpdated;
        GameManager.OnSeemlessLivesUpdatedAnim += OnSeemlessLivesUpdatedAnim;
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGameEnded += HideLives;
        // _shown is set to true first so that HideLives does not return early and always disables
        // every icon on enable.
        _shown = true;
        HideLives();
    }
    private void OnDisable()
    {
        GameManager.OnSeemlessLivesUpdated -= OnSeemlessLivesUpdated;
        GameManager.OnSeemlessLivesUpdatedAnim -= OnSeemlessLivesUpdatedAnim;
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGameEnded -= HideLives;
    }
    #endregion

    #region callbacks
    private void OnSeemlessLivesUpdated(int livesleft)
    {
        UpdateLivesVisualUp(livesleft);
    }
    private void OnSeemlessLivesUpdatedAnim(int livesLeft, float animTime, float delay)
    {
        UpdateLivesVisualDown(livesLeft, animTime, delay);
    }
    private void OnGameStarted(float delay)
    {
        ShowLives();
    }
    #endregion

    #region private methods
    private bool ShowShowLivesInCurrentChallenge()
    {
        // Returns false for the Tutorial, Finale and Intro challenges and true for all others.
        return !(ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Tutorial
               || ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Finale
               || ChallengeManager.instance.GetCurrentChallenge() == eChallenges.Intro);
    }

    private void UpdateLivesVisualDown(int amt, float animTime, float delay)
    {
        if (!GameManager.instance.IsSeemlessMode || !ShowShowLivesInCurrentChallenge())
        {
            HideLives();
            return;
        }
        ShowLives();
        // The icon at index amt - 1 is emptied; going from 5 lives to 4 empties index 3. An amt of
        // 0 skips this step, since there is no icon at index -1.
        if (GameManager.instance.GetIsGameStarted() && amt != 0)
        {
            Image renderToLower = _lifeSpritesRenderers[amt - 1];
            renderToLower.sprite = _emptyLifeSprite;
            PopSequence(renderToLower);
            GoToPlayerRespawnSequence(renderToLower.transform.position, animTime, delay);
        }

        // Recorded even when no icon changed, so a drop to 0 makes the next refill pop its icons.
        _lastHp = amt;
    }

    private void UpdateLivesVisualUp(int amt)
    {
        if (!GameManager.instance.IsSeemlessMode || !ShowShowLivesInCurrentChallenge())
        {
            HideLives();
            return;
        }
        ShowLives();
        // Only icons below amt are set to full; icons at amt or above keep the sprite they had.
        for (int i = 0; i < _lifeSpritesRenderers.Length; i++)
        {
            if (i < amt)
            {
                _lifeSpritesRenderers[i].sprite = _fullLifeSprite;
                if (_lastHp == 0)
                {
                    // Staggers the pops by 0.125 seconds per icon, so refilling 3 lives pops them
                    // at 0, 0.125 and 0.25 seconds.
                    PopSequence(_lifeSpritesRenderers[i], i* 0.125f);
                }
            }
        }
        _lastHp = amt;
    }

    private void GoToPlayerRespawnSequence(Vector3 position, float animTime, float delay)
    {
        if (!PlayerManager.instance.IsAlive)
        {
            if (OnPlayerRespawnSequenceAnimation != null)
                OnPlayerRespawnSequenceAnimation();

            eColorPalettes desiredPalette = PaletteManager.instance.GetColorPalette();

            Vector3 targetPosition = PlayerManager.isLeft ? PlayerManager.GetTargetLeftPosition() : PlayerManager.GetTargetRightPosition();
            // The target side decides the end position and which palette color the sprite blends
            // to, secondary on the left and primary on the right.
            Color finalColor = PlayerManager.isLeft ? PaletteManager.instance.GetSecondaryColor(desiredPalette) : PaletteManager.instance.GetPrimaryColor(desiredPalette);

            _playerRespawnSprite.sprite = _fullLifeSprite;
            _playerRespawnSprite.color = PaletteManager.instance.GetAccentColor(desiredPalette);
            // Keeps the accent hue but sets the alpha to the same value PopSequence settles icons
            // at.
            _playerRespawnSprite.color = new Color(_playerRespawnSprite.color.r, _playerRespawnSprite.color.g, _playerRespawnSprite.color.b, 0.54901963f);
            _playerRespawnSprite.transform.position = position;
            _playerRespawnSprite.transform.localScale = Vector3.one;

            Sequence seq = DOTween.Sequence();
            // All tweens sit on one timeline offset by delay. Movement fills the first 80% of
            // animTime and the color change the first 75%. Scale rises to 2 in the first 15%,
            // returns to 1 by 50% and shrinks to 0 over the last 20%. With animTime 1 and delay
            // 0.5, the shrink runs from 1.3 to 1.5 seconds.
            seq.Insert(delay, _playerRespawnSprite.transform.DOMove(targetPosition, animTime * 0.8f).SetEase(Ease.InOutCubic));
            seq.Insert(delay, _playerRespawnSprite.DOColor(finalColor, animTime * 0.75f));
            seq.Insert(delay, _playerRespawnSprite.transform.DOScale(2.0f, animTime*0.15f).SetEase(Ease.OutCubic)); // Popping effect when spawning from lost life / death 
            seq.Insert(delay + animTime * 0.15f, _playerRespawnSprite.transform.DOScale(1.0f, animTime*0.35f).SetEase(Ease.InCubic));
            seq.Insert(delay + animTime * 0.80f, _playerRespawnSprite.transform.DOScale(0.0f, animTime*0.20f).SetEase(Ease.InCubic));
            // Once the sequence ends, the sprite is moved aside so it stays out of view until the
            // next respawn.
            seq.OnComplete(ResetPlayerRespawnSprite);
        }
    }

    private void ResetPlayerRespawnSprite()
    {
        _playerRespawnSprite.transform.position = Vector3.one * 1000.0f; // out of bounds.
    }

    /// <summary>
    /// Grows the icon to 1.75 times its size and raises its alpha over 0.25 seconds, then returns
    /// it to normal size and a lower alpha over 1.25 seconds. The optional delay is prepended to
    /// the whole sequence.
    /// </summary>
    private void PopSequence(Image img, float delay=0.0f)
    {
        float popInTime = 0.25f;
        float popOutTime = 1.25f; //large timer on this.
        Sequence seq = DOTween.Sequence();
        seq.Insert(0.0f,            img.transform.DOScale(Vector3.one*1.75f, popInTime));
        seq.Insert(0.0f,            img.DOFade(/*highAlpha*/0.78431374f, popInTime));
        seq.Insert(popInTime,       img.DOFade(/*normalAlpha*/0.54901963f, popOutTime));
        seq.Insert(popInTime,       img.transform.DOScale(Vector3.one*1.0f, popOutTime));
        seq.PrependInterval(delay);
    }

    private void ShowLives()
    {
        // Even a show request hides the icons when the mode or challenge does not allow them, so
        // ShowLives never leaves them visible in those cases.
        if (!GameManager.instance.IsSeemlessMode || !ShowShowLivesInCurrentChallenge())
        {
            HideLives();
            return;
        }

        // Returns early when the icons are already enabled, so repeated lives updates do not loop
        // over the icons again.
        if (_shown)
        {
            return;
        }

        for (int i = 0; i < _lifeSpritesRenderers.Length; i++)
        {
            _lifeSpritesRenderers[i].enabled = true;
        }
        _shown = true;
    }

    private void HideLives()
    {
        // Returns early when the icons are already hidden; because OnEnable sets _shown first, its
        // call still disables every icon.
        if (!_shown)
        {
            return;
        }

        for (int i = 0; i < _lifeSpritesRenderers.Length; i++)
        {
            _lifeSpritesRenderers[i].enabled = false;
        }
        _shown = false;
    }

    #endregion
}
