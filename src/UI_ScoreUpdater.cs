/*
 * Drives the in-game HUD: a counter on this object's TextMeshProUGUI, objective labels, an
 * objective bar, the challenge name and the completion message. Handlers for game, stats,
 * objective, tutorial, boss and finale events fade these with DOTween between alpha 0 and
 * DEFAULT_COLOR_FADE. The _trackScore and _trackTime flags decide whether score or time-left
 * events update the counter. Counter changes go through SetScore, usually after killing _tweener
 * and stopping coroutines so an older update cannot overwrite a newer one. Awake must cache
 * _scoreText before any handler runs; handlers are attached in OnEnable and removed in OnDisable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using TMPro;
using UnityEngine.UI;

public class UI_ScoreUpdater : MonoBehaviour
{
    public TextMeshProUGUI		ScoreObjectiveText;
    public TextMeshProUGUI		SurviveObjectiveText;
    public TextMeshProUGUI		TimeAttackObjectiveText;
    public TextMeshProUGUI		_completeText;
    public TextMeshProUGUI		_challengeText;
    private TextMeshProUGUI		_scoreText;
    public GameObject			CompletedObjectiveGO;
    public Image				ObjectiveBarImage;

    private Tweener				_tweener;

    /// <summary>
    /// Alpha used for anything shown; hiding always fades to 0.
    /// </summary>
    public static float			DEFAULT_COLOR_FADE		= 0.45f;
    public static float			EVENT_COLOR_FADE		= 0.6f;

    /// <summary>
    /// Created empty in Awake so the first Kill has an object; each announcement replaces it with a
    /// new sequence.
    /// </summary>
    private Sequence			_challengeNameSequence;
	private Sequence			_challengeCompleteSequence;

    /// <summary>
    /// Counter feed selectors. Score events are shown only when _trackScore is set, and time-left
    /// events only when _trackTime is set. Objective setups switch them, boss and completion events
    /// clear both, and OnGamePreEnded restores score tracking.
    /// </summary>
    private bool				_trackScore				= true;
    private bool				_trackTime				= false;

    void Awake()
    {
        _scoreText = GetComponent<TextMeshProUGUI>( );
        _challengeNameSequence  = DOTween.Sequence( );
		_challengeCompleteSequence = DOTween.Sequence( );
    }

    void OnEnable( )
    {
        MenuManager.OnPlayClicked       += OnPlayClicked;
        GameManager.OnGameStarted       += OnGameStarted;
        GameManager.OnGamePreEnded      += OnGamePreEnded;
        GameManager.OnGameEnded         += OnGameEnded;
        GameManager.OnGameEndedSeemless += OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless += OnGameRestartSeemless;

        StatsManager.OnScoreUpdated     += OnScoreUpdated;

        ChallengeCustomObjectives.OnSurviveObjectiveStarted			+= OnSurviveObjectiveStarted;
        ChallengeCustomObjectives.OnTimeAttackObjectiveStarted		+= OnTimeAttackObjectiveStarted;
        ChallengeCustomObjectives.OnScoringObjectiveStarted			+= OnScoringObjectiveStarted;
        ChallengeCustomObjectives.OnEndlessObjectiveStarted			+= OnEndlessObjectiveStarted;
        ChallengeCustomObjectives.OnRelaxationObjectiveStarted		+= OnRelaxationObjectiveStarted;
        ChallengeCustomObjectives.OnTimeLeftUpdate					+= OnTimeLeftUpdate;
        ChallengeCustomObjectives.OnObjectiveAnimationUpdate		+= OnObjectiveAnimationUpdate;

        EnemySpawner.OnStageObjectiveBossStarted    += OnStageBossStarted;

        GameManager.OnShowChallengeCompletedUI      += OnShowChallengeCompletedUI;
        GameManager.OnChallengeChangedSeemless      += OnChallengeChanged;
        GameManager.OnSeemlessLivesUpdated          += OnSeemlessLivesUpdated;

        TutorialManager.OnTutorialStarted           += OnTutorialStarted;
        TutorialManager.OnTutorialSurvivePhase      += OnTutorialSurvivePhase;
        TutorialManager.OnTutorialScriptedPhase     += OnTutorialScriptedPhase;

        FinaleManager.OnFinaleSucceededStop         += OnFinaleSucceeded;
    }

    void OnDisable()
    {
        MenuManager.OnPlayClicked       -= OnPlayClicked;
        GameManager.OnGameStarted       -= OnGameStarted;
        GameManager.OnGamePreEnded      -= OnGamePreEnded;
        GameManager.OnGameEnded         -= OnGameEnded;
        GameManager.OnGameEndedSeemless -= OnGameEndedSeemless;
        GameManager.OnGameRestartSeemless -= OnGameRestartSeemless;

        StatsManager.OnScoreUpdated     -= OnScoreUpdated;

        ChallengeCustomObjectives.OnSurviveObjectiveStarted			-= OnSurviveObjectiveStarted;
        ChallengeCustomObjectives.OnTimeAttackObjectiveStarted		-= OnTimeAttackObjectiveStarted;
        ChallengeCustomObjectives.OnScoringObjectiveStarted			-= OnScoringObjectiveStarted;
        ChallengeCustomObjectives.OnEndlessObjectiveStarted			-= OnEndlessObjectiveStarted;
        ChallengeCustomObjectives.OnRelaxationObjectiveStarted		-= OnRelaxationObjectiveStarted;
        ChallengeCustomObjectives.OnTimeLeftUpdate					-= OnTimeLeftUpdate;
        ChallengeCustomObjectives.OnObjectiveAnimationUpdate		-= OnObjectiveAnimationUpdate;

        EnemySpawner.OnStageObjectiveBossStarted    -= OnStageBossStarted;

        GameManager.OnShowChallengeCompletedUI      -= OnShowChallengeCompletedUI;
        GameManager.OnChallengeChangedSeemless      -= OnChallengeChanged;
        GameManager.OnSeemlessLivesUpdated          -= OnSeemlessLivesUpdated;

        TutorialManager.OnTutorialStarted           -= OnTutorialStarted;
        TutorialManager.OnTutorialSurvivePhase      -= OnTutorialSurvivePhase;
        TutorialManager.OnTutorialScriptedPhase     -= OnTutorialScriptedPhase;

        FinaleManager.OnFinaleSucceededStop         -= OnFinaleSucceeded;
    }

    /// <summary>
    /// Sets the alpha of every text and the bar to 0 at once, keeping their RGB, so later DOFade
    /// calls start from invisible. It also hides the completed-objective object.
    /// </summary>
    void ResetUI()
    {
        SetCompletedObjectiveVisible( false );
        _scoreText.color = new Color( _scoreText.color.r, _scoreText.color.g, _scoreText.color.b, 0 );
        _completeText.color = new Color( _completeText.color.r, _completeText.color.g, _completeText.color.b, 0 );
        _challengeText.color = new Color( _challengeText.color.r, _challengeText.color.g, _challengeText.color.b, 0 );
        // Objective color reset
        ScoreObjectiveText.color = new Color( ScoreObjectiveText.color.r, ScoreObjectiveText.color.g, ScoreObjectiveText.color.b, 0 );
        SurviveObjectiveText.color = new Color( SurviveObjectiveText.color.r, SurviveObjectiveText.color.g, SurviveObjectiveText.color.b, 0 );
        TimeAttackObjectiveText.color = new Color( TimeAttackObjectiveText.color.r, TimeAttackObjectiveText.color.g, TimeAttackObjectiveText.color.b, 0 );

        ObjectiveBarImage.color = new Color( ObjectiveBarImage.color.r, ObjectiveBarImage.color.g, ObjectiveBarImage.color.b, 0 );
    }

    void OnPlayClicked()
    {
        ResetUI();
    }

    void OnGameStarted( float delay )
    {
        // Intro and Finale leave the HUD untouched at game start.
        if ( ChallengeManager.instance.GetCurrentChallenge( ) == eChallenges.Intro || ChallengeManager.instance.GetCurrentChallenge( ) == eChallenges.Finale )
        {
            return;
        }

        ResetUI();
        StartGame( );
        if ( GameManager.instance.IsSeemlessMode ) { OnChallengeChanged( ); } //Set the reference for side call

        // Shown last, after ResetUI has hidden it earlier in this same handler.
        SetCompletedObjectiveVisible( true );
    }

    /// <summary>
    /// In continuous mode the counter is left as it is. Otherwise it fades in and, when tracking
    /// score, starts at "00".
    /// </summary>
    void StartGame( )
    {
        if ( !GameManager.ContinuousMode )
        {
            SetScoreVisible( true );

            if ( _trackScore == true )
            {
                StartCoroutine( SetScore( 0 ) );
            }
        }
    }

    void OnGamePreEnded( )
    {
        _trackScore = true;
        _trackTime = false;
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
    }

    /// <summary>
    /// Fades out the counter and hides the completed-objective object; the objectives were already
    /// hidden by OnGamePreEnded.
    /// </summary>
    void OnGameEnded( )
    {
        if ( _scoreText != null )
        {
            SetScoreVisible( false );
        }

		SetCompletedObjectiveVisible( false );
    }

    /// <summary>
    /// Ending a seamless game resets the same state as a normal pre-end, whether or not it
    /// succeeded.
    /// </summary>
    void OnGameEndedSeemless( bool success )
    {
        OnGamePreEnded( );
    }

    void OnGameRestartSeemless( )
    {
    }

    /// <summary>
    /// Shows the counter at "00" and puts its scale back to one.
    /// </summary>
    void OnFinaleSucceeded( )
    {
        SetScoreVisible( true );
        StartCoroutine( SetScore( 0 ) );
        _scoreText.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Dropped during time objectives and after a boss or completion event. Otherwise the newest
    /// score replaces any pending update.
    /// </summary>
    void OnScoreUpdated( int newScore )
    {
        if ( _trackScore == false )
        {
            return;
        }

        _tweener.Kill( );
        StopAllCoroutines( );
        StartCoroutine( SetScore( newScore ) );
    }

    /// <summary>
    /// Shown only after SetupTimeObjective has switched the counter to time tracking.
    /// </summary>
    void OnTimeLeftUpdate( int time )
    {
        if ( _trackTime == false )
        {
            return;
        }

        _tweener.Kill( );
        StopAllCoroutines( );
        StartCoroutine( SetScore( time ) );
    }

    /// <summary>
    /// Writes the value regardless of the tracking flags.
    /// </summary>
    void OnObjectiveAnimationUpdate( int value )
    {
        _tweener.Kill( );
        StopAllCoroutines( );
        StartCoroutine( SetScore( value ) );
    }

    void OnTutorialStarted( )
    {
        SetScoreVisible( false );
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
    }

    void OnTutorialScriptedPhase( )
    {
        SetScoreVisible( false );
    }

    /// <summary>
    /// Brings the counter back for the survive phase after the scripted phase hid it.
    /// </summary>
    void OnTutorialSurvivePhase( )
    {
        SetScoreVisible( true );
    }

    /// <summary>
    /// Shows only the survive label, then seeds the counter with the time objective and switches it
    /// to time tracking.
    /// </summary>
    void OnSurviveObjectiveStarted( int timeObjective )
    {
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( true );
        SetTimeAttackObjectiveVisible( false );
        SetupTimeObjective( timeObjective );
    }

    /// <summary>
    /// Shows only the score label and the bar; SetupScoreObjective then fills in the target.
    /// </summary>
    void OnScoringObjectiveStarted( int scoreObjective )
    {
        SetScoreObjectiveVisible( true );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
        SetupScoreObjective( scoreObjective );
    }

    void OnTimeAttackObjectiveStarted( int timeObjective )
    {
        SetScoreVisible( true );
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( true );
        SetupTimeObjective( timeObjective );
    }

    void OnRelaxationObjectiveStarted( )
    {
        SetScoreVisible( false );
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
    }

    void OnEndlessObjectiveStarted( )
    {
        SetScoreVisible( true );
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
    }

    /// <summary>
    /// Hides everything and clears both tracking flags, so no score or time update reaches the
    /// counter until an objective setup or pre-end sets a flag again.
    /// </summary>
    void OnStageBossStarted( )
    {
        SetScoreVisible( false );
        _trackScore = false;
        _trackTime = false;
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );
    }

    void OnShowChallengeCompletedUI( )
    {
        SetScoreVisible( false );
        _trackScore = false;
        _trackTime = false;
        SetScoreObjectiveVisible( false );
        SetSurviveObjectiveVisible( false );
        SetTimeAttackObjectiveVisible( false );

        // The localized template is formatted with the name of the current challenge.
        string completeText = LocalizationManager.instance.GetLocalizedValue( eLocalizedValues.LOC_ENDGAME_YOU_COMPLETED_X );
        _completeText.text = string.Format( completeText, GameManager.instance.GetChallengeManager( ).GetChallengeName( GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( ) ) );
        _completeText.enabled = true;

        // Kill(false) stops the old sequence without completing it, so its OnComplete does not
        // disable the text that is about to be shown.
        if ( _challengeCompleteSequence != null )
        {
            _challengeCompleteSequence.Kill( false );
        }

        _challengeCompleteSequence = DOTween.Sequence( );
        // Timeline: the fade-in starts at 2.5s and ends at 4.0s, and the fade-out runs from 10.5s
        // to 14.5s. DeactivateCompleteText then disables the text.
        _challengeCompleteSequence.Insert( 2.5f, _completeText.DOFade( DEFAULT_COLOR_FADE, 1.5f ) );
        _challengeCompleteSequence.Insert( 10.5f, _completeText.DOFade( 0.0f, 4.0f ) );

        _challengeCompleteSequence.OnComplete( DeactivateCompleteText );
    }

    void OnHideChallengeCompletedUI( )
    {

    }

    void OnChallengeChanged( )
    {
        // Get challenge name from the challenge manager
        string challengeName = GameManager.instance.GetChallengeManager( ).GetChallengeName( GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( ) );

        //Set the Challenge name and initial value
        _challengeText.text = challengeName;
        _challengeText.enabled = true;

        // For transition smoothness
        if ( _challengeNameSequence != null )
        {
            _challengeNameSequence.Kill( false );
        }

        // The name fades in over the first 2s, holds until 5s and fades out by 8s;
        // DeactivateChallengeText then disables it.
        _challengeNameSequence = DOTween.Sequence( );
        _challengeNameSequence.Append( _challengeText.DOFade( DEFAULT_COLOR_FADE, 2.0f ) );
        _challengeNameSequence.Insert( 5.0f, _challengeText.DOFade( 0.0f, 3.0f ) );

        _challengeNameSequence.OnComplete( DeactivateChallengeText );
    }

    /// <summary>
    /// Only zero lives hides the counter and objectives; any other count changes nothing.
    /// </summary>
    void OnSeemlessLivesUpdated( int lives )
    {
        if ( lives == 0 )
        {
            SetScoreVisible( false );
            SetScoreObjectiveVisible( false );
            SetSurviveObjectiveVisible( false );
            SetTimeAttackObjectiveVisible( false );
        }
    }

    /// <summary>
    /// Fades over 1.5s. The null checks in these helpers let unassigned references be ignored.
    /// </summary>
    void SetScoreVisible( bool visible )
    {
        if ( _scoreText != null )
        {
            _scoreText.DOFade( visible ? DEFAULT_COLOR_FADE : 0.0f, 1.5f );
        }
    }

    /// <summary>
    /// The objective bar fades together with the score objective label.
    /// </summary>
    void SetScoreObjectiveVisible( bool visible )
    {
        if ( ScoreObjectiveText != null )
        {
            ScoreObjectiveText.DOFade( visible ? DEFAULT_COLOR_FADE : 0.0f, 1.5f );
        }

        if ( ObjectiveBarImage != null )
        {
            ObjectiveBarImage.DOFade( visible ? DEFAULT_COLOR_FADE : 0.0f, 1.5f );
        }
    }

    void SetSurviveObjectiveVisible( bool visible )
    {
        if ( SurviveObjectiveText != null )
        {
            SurviveObjectiveText.DOFade( visible ? DEFAULT_COLOR_FADE : 0.0f, 1.5f );
        }
    }

    void SetTimeAttackObjectiveVisible( bool visible )
    {
        if ( TimeAttackObjectiveText != null )
        {
            TimeAttackObjectiveText.DOFade( visible ? DEFAULT_COLOR_FADE : 0.0f, 1.5f );
        }
    }

    /// <summary>
    /// Toggles active state instantly, unlike the other helpers, which fade.
    /// </summary>
    void SetCompletedObjectiveVisible( bool visible )
    {
        if ( CompletedObjectiveGO != null )
        {
            CompletedObjectiveGO.SetActive( visible );
        }
    }

    void DeactivateCompleteText( )
    {
        _completeText.enabled = false;
    }

    void DeactivateChallengeText( )
    {
        _challengeText.enabled = false;
    }

    /// <summary>
    /// Seeds the counter with the time objective; for example, 7 shows "07" until the first
    /// time-left update replaces it.
    /// </summary>
    void SetupTimeObjective( int timeObjective )
    {
        SetScoreVisible( true );
        _trackScore = false;
        _trackTime = true;
        _tweener.Kill( );
        StopAllCoroutines( );
        StartCoroutine( SetScore( timeObjective ) );
    }

    /// <summary>
    /// The counter shows the game's current score, not the target; the target number is written
    /// into the label.
    /// </summary>
    void SetupScoreObjective( int scoreObjective )
    {
        SetScoreVisible( true );
        _trackScore = true;
        _trackTime = false;
        _tweener.Kill( );
        StopAllCoroutines( );
        StartCoroutine( SetScore( GameManager.instance.GetScore( ) ) );

        // The lookup lists the label itself first, so the number goes in its first child text, or
        // in the label when it has none.
        TextMeshProUGUI[] texts = ScoreObjectiveText.GetComponentsInChildren<TextMeshProUGUI>( );
        // For example, a label with one child text gives two entries, so index 1 is used; a lone
        // label gives one entry, so index 0 is used.
        TextMeshProUGUI text = texts[ texts.Length > 1 ? 1 : 0 ];
        text.text = scoreObjective.ToString( );
    }

    /// <summary>
    /// Zero-pads single digits: 0 becomes "00", 7 becomes "07" and 12 stays "12". A negative value
    /// leaves the text empty. The text is set before the yield, so the change is visible as soon as
    /// StartCoroutine returns.
    /// </summary>
    IEnumerator SetScore( int score )
    {
        if ( _scoreText != null )
        {
            _scoreText.text = string.Empty;

            if ( score >= 0 )
            {
                if ( score < 10 )
                {
                    _scoreText.text += "0";
                }
                _scoreText.text += score.ToString( );
            }
        }

        yield return null;
    }
}
