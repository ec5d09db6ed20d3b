/*
 * Pauses and resumes play by setting the static Paused flag and GameManager.TIMESCALE. A pause can
 * come from the Pause axis, the Escape key, the application being suspended or a third-party
 * overlay opening. Pausing takes effect at once and shows the pause screen with the current sound,
 * music and performance options. Resuming through SetPause first runs a three-second real-time
 * countdown, while ForceUnpause and BackToMenu resume at once. Pausing is allowed only between
 * GameManager's game-started and game-pre-ended events, and the static events let other code react
 * before and after each change.
 */
using System.Collections;
using UnityEngine;
using Lean.Touch;
using UnityEngine.UI;
using TMPro;

public class PauseManager : MonoBehaviour
{
    public static bool Paused = false;
    /// <summary>
    /// True for JustUnpausedTime seconds after every resume, set and cleared by
    /// JustUnpausedCooldown.
    /// </summary>
    public static bool JustUnpaused;
    /// <summary>
    /// True while the resume countdown runs; it blocks a second countdown and makes ForceUnpause do
    /// nothing.
    /// </summary>
    static bool Unpausing;

    public static event System.Action OnReturnToMenu;
    public static event System.Action OnPreReturnToMenu;
    public static event System.Action OnPause;
    public static event System.Action OnUnpause;
    public static event System.Action OnPreUnpause;

    [Header("Pause")]
    public GameObject PauseUI;
    public CanvasGroup PauseCanvasGroup;
    public Slider _optionsSoundsSlider;
    public Slider _optionsMusicSlider;
    public Image _soundsXImage;
    public Image _musicXImage;
    public Toggle _highPerfToggle;

    [Header("Unpause")]
    public GameObject _preUnpauseUI;
    public TextMeshProUGUI _preUnpauseUIText;
    float JustUnpausedTime = 0.05f;

    [Header("Palette")]
    public CanvasGroup PaletteUI;
    public GameObject PaletteUIOpenButton;
    public PaletteScreen PaletteScreen;

    /// <summary>
    /// Stays false until OnGameStarted fires and goes false again on OnGamePreEnded, so SetPause
    /// cannot pause outside a running game.
    /// </summary>
    bool CanPause;
    bool PauseKeyHeld;
    /// <summary>
    /// Each flag, when set, makes the matching slider callback skip one call that code itself
    /// caused by writing the slider value.
    /// </summary>
    bool _sliderSoundsIgnoreUpdate;
    bool _sliderMusicIgnoreUpdate;

    void OnEnable()
    {
        GameManager.OnGameStarted += OnGameStarted;
        GameManager.OnGamePreEnded += OnGamePreEnded;
        GameManager.OnGameBuyScreenDisplayed += OnGameBuyScreenDisplayed;
        LeanTouch.OnFingerHeldDown += OnFingerHeldDown;
        ThirdPartyManager.OnThirdPartyOverlayActive += OnThirdPartyOverlayActive;
    }

    void OnDisable()
    {
        GameManager.OnGameStarted -= OnGameStarted;
        GameManager.OnGamePreEnded -= OnGamePreEnded;
        GameManager.OnGameBuyScreenDisplayed -= OnGameBuyScreenDisplayed;
        LeanTouch.OnFingerHeldDown -= OnFingerHeldDown;
        ThirdPartyManager.OnThirdPartyOverlayActive -= OnThirdPartyOverlayActive;
    }

    void OnGameStarted(float delay)
    {
        CanPause = true;
    }

    void OnGamePreEnded()
    {
        CanPause = false;
    }

    /// <summary>
    /// Showing the buy screen resumes at once and raises both menu events.
    /// </summary>
    void OnGameBuyScreenDisplayed()
    {
        BackToMenu();
    }

    void OnThirdPartyOverlayActive(bool active)
    {
        // Only an overlay opening pauses; when it closes the game stays paused until the player
        // resumes.
        if(active)
        {
            SetPause(true);
        }
    }

    void OnFingerHeldDown(LeanFinger finger)
    {

    }

    // Use this for initialization
    void Start()
    {
        PauseUI.SetActive(false);
        _preUnpauseUI.SetActive(false);
        ClosePaletteMenu();
    }

    // Update is called once per frame
    void Update()
    {
        if(PauseButtonPressed() || Input.GetKeyDown(KeyCode.Escape))
        {
            // Each press toggles the state, so a press during a pause starts the resume countdown.
            SetPause(!Paused);
        }
    }

    /// <summary>
    /// Reports only the first frame the axis goes above zero; PauseKeyHeld stays set until the axis
    /// drops back to zero or below, so holding the button toggles once.
    /// </summary>
    bool PauseButtonPressed()
    {
        // do axes manually so that button only triggers once
        if(Input.GetAxis("Pause") > 0)
        {
            if(!PauseKeyHeld)
            {
                PauseKeyHeld = true;
                return true;
            }
        }
        else
        {
            PauseKeyHeld = false;
        }

        return false;
    }

    void OnApplicationPause(bool paused)
    {
        // Suspending the app pauses the game, but coming back does not resume it.
        if(paused)
        {
            SetPause(true);
        }
    }

    public void SetPause(bool shouldPause)
    {
        eChallenges challenge = ChallengeManager.instance.GetCurrentChallenge();
        // If not paused, nothing happens before the game starts or during the Finale challenge.
        // Once paused, this check is skipped, so resuming still works.
        if(!Paused && (!GameManager.instance.GetIsGameStarted() || challenge == eChallenges.Finale))
        {
            return;
        } 

        if(!Paused && shouldPause && CanPause)
        {
            // OnPause listeners run before Paused is set, so they still read it as false.
            OnPause?.Invoke();
            PauseUI.SetActive(true);
            Paused = true;
            Unpausing = false;
            GameManager.TIMESCALE = 0f;
            UpdateOptionsSounds(true);
            UpdateOptionsMusic(true);
            UpdateOptionsPerf();

            // The palette button is shown only in the Endless challenge.
            if(challenge == eChallenges.Endless)
                PaletteUIOpenButton.SetActive(true);
            else
                PaletteUIOpenButton.SetActive(false);
        }
        else if(Paused && !shouldPause && !Unpausing)
        {
            // Paused stays true until the countdown coroutine finishes.
            OnPreUnpause?.Invoke();
            StartCoroutine(HandleUnpauseScreen());
        }
    }

    public void ForceUnpause()
    {
        // Skips the countdown and OnPreUnpause; it does nothing when not paused or when a
        // countdown is already running.
        if(Paused && !Unpausing)
        {
            PauseUI.SetActive(false);
            OnUnpause?.Invoke();
            Paused = false;
            GameManager.TIMESCALE = 1f;
            StartCoroutine(JustUnpausedCooldown());
        }
    }

    public void BackToMenu()
    {
        // Both menu events fire even when the game was not paused.
        ForceUnpause();
        OnPreReturnToMenu?.Invoke();
        OnReturnToMenu?.Invoke();
    }

    public void OpenPaletteMenu()
    {
        PaletteUI.gameObject.SetActive(true);
        PaletteUI.blocksRaycasts = true;
        PaletteUI.interactable = true;
        PaletteScreen.Activate();
        // Turning off the pause canvas lets only the palette take input; ClosePaletteMenu turns it
        // back on, and Start calls it so the palette starts hidden.
        PauseCanvasGroup.interactable = false;
        PauseCanvasGroup.blocksRaycasts = false;
    }

    public void ClosePaletteMenu()
    {
        PaletteUI.gameObject.SetActive(false);
        PaletteUI.blocksRaycasts = false;
        PaletteUI.interactable = false;
        PaletteScreen.Deactivate();
        PauseCanvasGroup.interactable = true;
        PauseCanvasGroup.blocksRaycasts = true;
    }

    public void Button_Options_HighPerf()
    {
        GameManager.instance.ToggleOptionsHighPerf();
        UpdateOptionsPerf();
    }

    public void Button_Options_Sounds()
    {
        GameManager.instance.ToggleOptionsSounds();
        UpdateOptionsSounds(true);
    }

    public void Slider_Options_Sounds()
    {
        if(_sliderSoundsIgnoreUpdate)
        {
            _sliderSoundsIgnoreUpdate = false;
            return;
        }

        GameManager.instance.SetOptionsSoundsVolume(_optionsSoundsSlider.value);
        // Passes false so the slider the user is dragging is not written back while they drag.
        UpdateOptionsSounds(false);
    }

    public void Button_Options_Music()
    {
        GameManager.instance.ToggleOptionsMusic();
        UpdateOptionsMusic(true);
    }

    public void Slider_Options_Music()
    {
        if(_sliderMusicIgnoreUpdate)
        {
            _sliderMusicIgnoreUpdate = false;
            return;
        }

        GameManager.instance.SetOptionsMusicVolume(_optionsMusicSlider.value);
        UpdateOptionsMusic(false);
    }

    void UpdateOptionsSounds(bool updateSlider)
    {
        if(updateSlider && _optionsSoundsSlider != null)
        {
            // A muted channel shows the slider at 0 while the stored volume is left as it is.
            // A slider raises its change callback only when its value changes; this flag makes
            // Slider_Options_Sounds skip that one call, so the value shown is not written back.
            float value = GameManager.instance.optionsData.sounds_muted ? 0f : GameManager.instance.optionsData.sounds_volume;
            // For example, if sounds are muted with a stored volume of 0.7 and the slider shows
            // 0.7, the flag is set, the slider moves to 0, and the skipped callback leaves 0.7
            // stored.
            _sliderSoundsIgnoreUpdate = _optionsSoundsSlider.value != value;
            _optionsSoundsSlider.value = value;
        }

        if(_soundsXImage != null)
        {
            _soundsXImage.enabled = GameManager.instance.optionsData.sounds_muted;
        }
    }

    void UpdateOptionsMusic(bool updateSlider)
    {
        if(updateSlider && _optionsMusicSlider != null)
        {
            // Same steps as UpdateOptionsSounds, using the music fields.
            float value = GameManager.instance.optionsData.music_muted ? 0f : GameManager.instance.optionsData.music_volume;
            _sliderMusicIgnoreUpdate = _optionsMusicSlider.value != value;
            _optionsMusicSlider.value = value;
        }

        if(_musicXImage != null)
        {
            _musicXImage.enabled = GameManager.instance.optionsData.music_muted;
        }
    }

    void UpdateOptionsPerf()
    {
        // The toggle's isOn follows optionsData.low_quality.
        _highPerfToggle.isOn = GameManager.instance.optionsData.low_quality;
    }

    IEnumerator JustUnpausedCooldown()
    {
        JustUnpaused = true;
        yield return new WaitForSeconds(JustUnpausedTime);
        JustUnpaused = false;
    }

    IEnumerator HandleUnpauseScreen()
    {
        Unpausing = true;
        _preUnpauseUI.SetActive(true);
        PauseUI.SetActive(false);

        int countdownTime = 3;
        _preUnpauseUIText.text = countdownTime.ToString();

        // Real time since startup is used so the countdown keeps running while TIMESCALE is 0.
        float startTime = Time.realtimeSinceStartup;
        int displayedTime = 0;

        while(true)
        {
            float elapsedTime = Time.realtimeSinceStartup - startTime;
            // Worked example: the text starts at "3"; at 1.2 s displayedTime is 1 and it shows
            // "2"; at 2.x s it shows "1"; at 3.0 s displayedTime reaches 3 and the loop ends.
            if(displayedTime < (int) elapsedTime)
            {
                displayedTime = (int) elapsedTime;

                if(displayedTime >= countdownTime)
                {
                    break;
                }
                else
                {
                    _preUnpauseUIText.text = (countdownTime - displayedTime).ToString();
                }
            }

            yield return null;
        }

        _preUnpauseUIText.text = string.Empty;
        // OnUnpause runs while Paused is still true. Unpausing is cleared last, so SetPause cannot
        // start another countdown until resuming is done.
        OnUnpause?.Invoke();
        Paused = false;
        GameManager.TIMESCALE = 1f;
        StartCoroutine(JustUnpausedCooldown());
        _preUnpauseUI.SetActive(false);
        Unpausing = false;
    }
}
