/*
 * Builds one scrollable entry per challenge value below eChallenges.Count from PrefabEntry, then
 * keeps each entry's Lock, Check and Buy badges in step with the ChallengeManager. Entries are
 * built on the first Init and rebuilt on a progression reset through UpdateShop(true); unlock,
 * game-end, full-version and re-enable events only refresh badges through UpdateShop(false). Array
 * index i always holds the entry for challenge i, which is why the name lookups and
 * ScrollSnap.MoveTo((int)challenge) can cast between the two. Selection events reach
 * UpdateChallenge through ForceChallengeUpdate. While submenu 3 is open, Update turns the mouse
 * wheel into scrolling and refreshes each entry's emphasis.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIChallengeStore : MonoBehaviour
{
    public GameObject			PrefabEmpty;
    public GameObject			PrefabEntry;
    public ParticleSystem		SelectioParticles;
    /// <summary>
    /// Pairs an instantiated entry root with the ChallengeEntryEmphasis found among its children,
    /// so per-frame emphasis updates skip the component lookup.
    /// </summary>
    public class ChallengeEntryObject
    {
		public GameObject           gameObject;
		public ChallengeEntryEmphasis    entryEmphasis;

		public ChallengeEntryObject( GameObject go, ChallengeEntryEmphasis emphasis )
        {
            gameObject = go;
            entryEmphasis = emphasis;
        }
    }

    /// <summary>
    /// Compared with the index passed by MenuManager's submenu events; only a match toggles
    /// _storeOpened, which gates all work in Update.
    /// </summary>
    private int                                                 CHALLENGES_STORE_INDEX          = 3;

    private ScrollSnap                                          _scrollSnap;
    private Transform                                           _transform;
    private int                                                 _numEntries;
    /// <summary>
    /// Set once the first build has run, so Init builds only once and OnEnable refreshes only after
    /// that build.
    /// </summary>
    private bool                                                _isSetup;
    public GameObject                                           _scrollZone;
    /// <summary>
    /// Entry index the wheel scrolls toward. OnEnable and UpdateChallenge resync it from the
    /// current challenge, and Update moves it by one per wheel tick and clamps it.
    /// </summary>
    public int                                                  _targetChallenge;
    /// <summary>
    /// Stays null until the first UpdateShop(true), which is why OnLocalizationChanged and
    /// UpdateShop test it before looping.
    /// </summary>
    private ChallengeEntryObject[]								ChallengeEntriesObject;

    private bool												_storeOpened;

    /// <summary>
    /// Raised when a clicked challenge is unavailable in free mode; stays silent when there are no
    /// subscribers.
    /// </summary>
    public static event System.Action OnTryAccessFullGameChallenge;

    void Start( )
    {
        Init( );
    }

    /// <summary>
    /// Caches the transform before UpdateShop, because the entries are instantiated under
    /// _transform. Can be called before Start, and repeat calls do not rebuild.
    /// </summary>
    public void Init( )
    {
        _transform = transform;

        // Only setup the first time we start!
        if ( _isSetup == false )
        {
            UpdateShop( true );
            _isSetup = true;
        }
    }

    /// <summary>
    /// Unity runs OnEnable before Start, so on the first enable _isSetup is still false and the
    /// refresh is skipped. On later re-enables the badges and ScrollSnap are refreshed, and the
    /// wheel target is resynced to the current challenge.
    /// </summary>
    void OnEnable( )
    {
        LocalizationManager.OnLocalizationChanged   += OnLocalizationChanged;

        ChallengeEntryEmphasis.OnChallengeSelected  += OnChallengeSelected;
        ChallengeManager.OnChallengeUnlocked        += OnChallengeUnlocked;
        GameManager.OnGameEnded                     += OnGameEnded;
        GameManager.OnProgressionReset              += OnProgressionReset;
        MenuManager.OnSubMenuClose                    += OnSubMenuClose;
        MenuManager.OnSubMenuOpen                     += OnSubMenuOpen;

        ChallengeManager.OnChallengeChanged			+= OnChallengeChanged;
        GameManager.OnGameSwitchToFullVersion		+= OnGameSwitchToFullVersion;

        if ( _isSetup == true )
        {
            UpdateShop( false );

            if ( _scrollSnap == null )
            {
                _scrollSnap = GetComponentInParent<ScrollSnap>( );
            }

            _scrollSnap.Setup( );
        }

        _targetChallenge = (int) GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( );
    }

    void OnDisable( )
    {
        LocalizationManager.OnLocalizationChanged	-= OnLocalizationChanged;

        ChallengeEntryEmphasis.OnChallengeSelected	-= OnChallengeSelected;
        ChallengeManager.OnChallengeUnlocked		-= OnChallengeUnlocked;
        GameManager.OnGameEnded						-= OnGameEnded;
        GameManager.OnProgressionReset				-= OnProgressionReset;
        MenuManager.OnSubMenuClose					-= OnSubMenuClose;
        MenuManager.OnSubMenuOpen					-= OnSubMenuOpen;

        ChallengeManager.OnChallengeChanged			-= OnChallengeChanged;
        GameManager.OnGameSwitchToFullVersion		-= OnGameSwitchToFullVersion;
    }

    /// <summary>
    /// Switching to the full version changes which entries pass the free-mode check, so the badges
    /// are recomputed.
    /// </summary>
    void OnGameSwitchToFullVersion( )
    {
        UpdateShop( false );
    }

    void OnGameEnded( )
    {
        ForceChallengeUpdate( ChallengeManager.instance.GetCurrentChallenge( ) );
        // Refreshes badges so changes in completion or unlock state since the game started show up
        // in the store.
        UpdateShop( false );
    }

    /// <summary>
    /// Returns to Tutorial when it is unlocked, then destroys and rebuilds every entry from
    /// scratch.
    /// </summary>
    void OnProgressionReset( )
    {
        ForceChallengeUpdate( eChallenges.Tutorial );
        UpdateShop( true );
    }

    void OnChallengeSelected( eChallenges challenge )
    {
        ForceChallengeUpdate( challenge );
    }
    /// <summary>
    /// Passes only unlocked challenges on; UpdateChallenge then does nothing if the challenge is
    /// already current.
    /// </summary>
    public void ForceChallengeUpdate( eChallenges challenge )
    {
        if ( GameManager.instance.GetChallengeManager( ).IsChallengeUnlocked( challenge ) )
        {
            UpdateChallenge( challenge );
        }
    }

    /// <summary>
    /// Each entry recomputes its own selection look; the challenge argument is not used.
    /// </summary>
    void OnChallengeChanged( eChallenges challenge )
    {
        for ( int i = 0; i < ChallengeEntriesObject.Length; i++ )
        {
            ChallengeEntriesObject[i].entryEmphasis.UpdateSelection( );
        }
    }

    void OnSubMenuOpen( int subMenu )
    {
        if ( subMenu == CHALLENGES_STORE_INDEX )
        {
            _storeOpened = true;
        }
    }

    void OnSubMenuClose( int subMenu )
    {
        if ( subMenu == CHALLENGES_STORE_INDEX )
        {
            _storeOpened = false;
        }
    }

    void OnChallengeUnlocked( eChallenges challenge )
    {
        // If it's unlocked, we have all the information and we can just update the object
        UpdateShop( false );
    }

    /// <summary>
    /// From Endless, a click sets the challenge at once, so the following test sees it as current
    /// and starts play straight away. Otherwise, clicking challenge 5 while 2 is current only
    /// scrolls to 5. A later click, once 5 has become current, presses Play.
    /// </summary>
    void OnChallengeButtonClick( eChallenges challenge )
    {
        if ( GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( ) == eChallenges.Endless )
        {
            ChallengeManager.instance.SetChallenge( challenge, true );
        }

        if ( GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( ) == challenge )
        {
            // Only click the Play button if we're already on the right challenge!
            MenuManager.instance.Button_Play( );
        }
        else
        {
            // If not, do the move
            _scrollSnap.MoveTo( (int) challenge );

            // Checked only on the scroll path, so listeners hear about a free-mode block on the
            // first click at a challenge.
            if ( GameManager.instance.IsChallengeUnvailableBecauseFreeMode( challenge ) )
            {
                if ( OnTryAccessFullGameChallenge != null )
                {
                    OnTryAccessFullGameChallenge( );
                }
            }
        }
    }

    /// <summary>
    /// Does nothing unless the store submenu is open, so wheel input elsewhere never moves the
    /// list.
    /// </summary>
    void Update( )
    {
        if ( _storeOpened == true )
        {
            // Mouse Scroll Wheel will change Challenge
            if ( _scrollZone.activeInHierarchy )
            {
                // The compound assignment changes the field before the bound. At 0, a wheel-up
                // makes it -1 and MoveTo(0) is called; the clamp below then restores 0.
                if ( Input.GetAxis( "Mouse ScrollWheel" ) > 0f )
                {
                    // Scroll up => Move left
                    _scrollSnap.MoveTo( Mathf.Max( 0, _targetChallenge -= 1 ) );
                }
                else if ( Input.GetAxis( "Mouse ScrollWheel" ) < 0f )
                {
                    // Scroll down => Move right
                    _scrollSnap.MoveTo( Mathf.Min( 31, _targetChallenge += 1 ) );
                }
            }

            // Keeps the target index within 0..31 whatever the wheel did.
            _targetChallenge = Mathf.Clamp( _targetChallenge, 0, 31 );

            // Update entry distance from the middle of the screen as we scroll
            for ( int i = 0; i < ChallengeEntriesObject.Length; i++ )
            {
                // Runs each frame while the store is open, so every entry's emphasis follows its
                // distance during a scroll animation.
                ChallengeEntriesObject[i].entryEmphasis.UpdateWithCurrentDistance( );
            }
        }
    }

    /// <summary>
    /// Rewrites each entry's Name label in the new language. Entry i is labelled with challenge i,
    /// matching the order in which the entries were built.
    /// </summary>
    void OnLocalizationChanged()
	{
        if ( ChallengeEntriesObject != null )
        {
            for ( int i = 0; i < ChallengeEntriesObject.Length; i++ )
            {
                ChallengeEntriesObject[i].gameObject.transform.Find( "Name" ).GetComponent<Text>( ).text = GameManager.instance.GetChallengeManager( ).GetChallengeName( (eChallenges)i );
            }
		}
	}

    /// <summary>
    /// Has two phases. With removePrevious, it destroys every child and instantiates
    /// eChallenges.Count entries with click handlers. In either case it then sets each entry's
    /// badges, reports the list to the ChallengeManager, sizes the ScrollSnap and refreshes the
    /// mask.
    /// </summary>
    void UpdateShop( bool removePrevious = false )
    {
        ChallengeManager challengeManager = GameManager.instance.GetChallengeManager( );

        if ( removePrevious == true )
        {
            RemovePrevious( );
            ChallengeEntriesObject = new ChallengeEntryObject[(int)eChallenges.Count];
            for ( int i = 0; i < ChallengeEntriesObject.Length; i++ )
            {
                // Parented under _transform, so Init must have cached it before this runs.
                GameObject instance = GameObject.Instantiate( PrefabEntry, _transform );
                ChallengeEntryEmphasis entryEmphasis = instance.GetComponentInChildren<ChallengeEntryEmphasis>( );
                ChallengeEntryObject newChallengeEntryObject = new ChallengeEntryObject( instance, entryEmphasis );
                ChallengeEntriesObject[i] = newChallengeEntryObject;
                newChallengeEntryObject.gameObject.transform.localScale = Vector3.one;
                newChallengeEntryObject.gameObject.transform.Find( "Name" ).GetComponent<Text>( ).text = GameManager.instance.GetChallengeManager( ).GetChallengeName( (eChallenges)i );

                // Copied into a per-iteration local because the for-loop variable is shared across
                // iterations. Capturing i would make every button report eChallenges.Count.
                eChallenges challenge = (eChallenges)i;
                newChallengeEntryObject.entryEmphasis.SetChallenge( challenge );

                // Button click, set the challenge of the game
                Button button = newChallengeEntryObject.gameObject.GetComponentInChildren<Button>( );
                button.onClick.AddListener
                (
                    delegate
                    {
                        OnChallengeButtonClick(challenge);
                    }
                );
            }
        }

        _numEntries = 0;

        List<eChallenges> unlockedChallenges = new List<eChallenges>( 25 );

        if ( ChallengeEntriesObject != null )
        {
            for ( int i = 0; i < (int)eChallenges.Count; i++ )
            {
                // Get lock, check and buy objects
                Transform lockObject = ChallengeEntriesObject[i].gameObject.transform.Find( "Lock" );
                Transform checkObject = ChallengeEntriesObject[i].gameObject.transform.Find( "Check" );
                Transform buyObject = ChallengeEntriesObject[i].gameObject.transform.Find( "Buy" );
                // A free-mode block overrides the lock state: the Lock badge is hidden and the Buy
                // badge is shown instead, whether or not the challenge is unlocked.
                bool isLocked = !challengeManager.IsChallengeUnlocked( (eChallenges)i );
                bool showBuy = false;
                if ( GameManager.instance.IsChallengeUnvailableBecauseFreeMode( (eChallenges)i ) )
                {
                    isLocked = false;
                    showBuy = true;
                }

                // If the lock and check are null, this is an event challenge, we don't control it here!
                if ( lockObject != null )
                {
                    // Each badge is toggled first and then recoloured with its SetColor component.
                    lockObject.gameObject.SetActive( isLocked );
                    lockObject.GetComponent<SetColor>( ).UpdateColor( );
                }
                if ( checkObject != null )
                {
                    // The check mark shows exactly when the challenge is completed, independent of
                    // the lock or buy state.
                    checkObject.gameObject.SetActive( challengeManager.IsChallengeCompleted( (eChallenges)i ) );
                    checkObject.GetComponent<SetColor>( ).UpdateColor( );
                }
                if ( buyObject != null )
                {
                    buyObject.gameObject.SetActive( showBuy );
                    buyObject.GetComponent<SetColor>( ).UpdateColor( );
                }

                unlockedChallenges.Add( (eChallenges)i );
            }
            challengeManager.SetUnlockedChallenges( unlockedChallenges );

            if ( _scrollSnap == null )
            {
                _scrollSnap = GetComponentInParent<ScrollSnap>( );
            }

            if ( _scrollSnap != null )
            {
                // One ScrollSnap screen per entry, so ScrollSnap page numbers match challenge
                // indices.
                _scrollSnap.screens = ChallengeEntriesObject.Length;
                _scrollSnap.Setup( );
            }

            // Coroutines cannot start on an inactive or disabled behaviour, so in that case the
            // mask refresh is skipped.
            if ( isActiveAndEnabled )
            {
                // Update the mask after the deletion of all the elements
                StartCoroutine( UpdateMaskReferencesAfterCleanup( ) );
            }
        }
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, so waiting one frame lets the mask gather
    /// references only from the surviving entries.
    /// </summary>
    IEnumerator UpdateMaskReferencesAfterCleanup()
	{
        yield return null;
        ToJ.Mask mask = GetComponentInParent<ToJ.Mask>( );
        mask.UpdateReferences( );
    }

	/// <summary>
	/// GetComponentsInChildren includes this object's own transform, which is skipped. Every other
	/// child object under it is destroyed, not only entries.
	/// </summary>
	void RemovePrevious( )
    {
        Transform[] all = GetComponentsInChildren<Transform>( );
        for ( int i = all.Length - 1; i >= 0; i-- )
        {
            if ( all[i] != _transform )
            {
                Destroy( all[i].gameObject );
            }
        }
    }

    /// <summary>
    /// Acts only on a change. It sets the challenge, reads it back into _targetChallenge, applies
    /// the linked palette when it differs from the current one, and moves the particles to the
    /// entry.
    /// </summary>
    void UpdateChallenge( eChallenges challenge )
    {
        // If the current challenge is new
        if ( GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( ) != challenge )
        {
            GameManager.instance.GetChallengeManager( ).SetChallenge( challenge, true );
            _targetChallenge = (int) GameManager.instance.GetChallengeManager( ).GetCurrentChallenge( );

            eColorPalettes palette = ChallengeManager.instance.GetLinkedColorPalette( (eChallenges)_targetChallenge );

            // Intro links to no palette (Count) and keeps the current one, as
            // SetChallengeColorPalette does.
            if ( palette != eColorPalettes.Count && PaletteManager.instance.GetColorPalette( ) != palette )
            {
                PaletteManager.instance.SetColorPalette( palette, false );
            }

            if ( SelectioParticles != null )
            {
                // Keeps the particles' x and z and moves only y to the selected entry's world
                // height.
                SelectioParticles.transform.position = new Vector3( SelectioParticles.transform.position.x, ChallengeEntriesObject[_targetChallenge].gameObject.transform.position.y, SelectioParticles.transform.position.z );
                // The integer overload of Random.Range excludes its upper bound, so 25 to 39
                // particles are emitted.
                SelectioParticles.Emit( Random.Range( 25, 40 ) );
            }
        }
    }
}
