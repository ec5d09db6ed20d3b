// The scene the host builds: the objects, components, prefabs and data a Unity scene would hold
// (blank placeholder clips and sprites; nothing is drawn or heard).
using System.Linq;
using Lean.Touch;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public partial class GameHost
{
    static readonly string[] MixerParameters = { "MasterCutoffFreq", "MasterVolume", "PlayerInteractionFeedbackVolume",
        "MasterMusicVolume", "SFXVolume", "MusicVolume", "LayerTrackVolume", "CrescendoVolume", "MasterMusicVolumeGameplay" };

    void BuildScene()
    {
        // The "Prefabs" holder is created and switched off before anything else is built.
        _prefabs = new GameObject("Prefabs");
        _prefabs.SetActive(false);
        // The mixer gets the nine parameter names listed in MixerParameters.
        Mixer = AudioMixer.Create("MainMixer", MixerParameters);
        // The data assets are filled before any component is added or wired below.
        DataAssets();

        var cam = NewObject("Main Camera");
        cam.tag = "MainCamera";
        // The camera sits 10 units back from the origin. With orthographicSize 5 (half the visible
        // height), it shows 10 world units top to bottom.
        cam.transform.position = new Vector3(0, 0, -10);
        MainCamera = Add<Camera>(cam);
        MainCamera.orthographicSize = 5;
        Add<LeanTouch>(NewObject("LeanTouch"));

        // The GameManager object: palettes, shakes, audio, music and the game loop.
        var gmo = GameManagerObject = NewObject("GameManager");
        BuildPalette(gmo);
        Add<ScreenShakeManager>(gmo);
        var audio = Add<AudioManager>(gmo);
        var music = Add<MusicManager>(gmo);
        var gm = Add<GameManager>(gmo);
        // The firework prefab is assigned, with its particle system, before AutoWire(gm) runs on
        // the manager.
        gm.Prefab_Firework = NewPrefab("Firework");
        Add<ParticleSystem>(gm.Prefab_Firework);
        AutoWire(audio);
        AutoWire(music);
        AutoWire(gm);
        // The director duration is set only after AutoWire(gm), and the intro and finale durations
        // below follow the same order.
        gm.CompleteChallengeDirector.duration = 14;

        var managers = NewObject("Managers");
        Add<LocalizationManager>(managers);
        Add<ThirdPartyManager>(managers);
        AutoWire(Add<ChallengeCustomObjectives>(managers));
        var intro = Add<IntroManager>(managers);
        AutoWire(intro);
        intro.IntroPlayable.duration = 10;
        var finale = NewObject("Finale");
        var finaleManager = Add<FinaleManager>(finale);
        // Each finale outcome gets its own orb prefab, built by OrbPrefab before the manager is
        // wired.
        finaleManager.Prefab_Fail_ChallengeCompleted = OrbPrefab("Orb_Completed");
        finaleManager.Prefab_Fail_ChallengeNotCompleted = OrbPrefab("Orb_NotCompleted");
        AutoWire(finaleManager);
        finaleManager.FinaleDirector.duration = 12;

        // Gameplay helpers.
        var gameplay = NewObject("Gameplay");
        Add<TapManager>(gameplay);
        AutoWire(Add<ControlsVisualFeedbackManager>(gameplay));
        var midFx = NewObject("MidScreenFX");
        var fx = Add<MidScreenFXManager>(midFx);
        fx.FXObject_Default = NewObject("FX_Default", midFx.transform);
        Add<ParticleSystem>(fx.FXObject_Default);
        // The DisableOnHighPerf component lives on Gameplay, but its goToActivate target is the
        // separate MidScreenFX object.
        Add<DisableOnHighPerf>(gameplay).goToActivate = midFx;

        // BuildPalette ran first on the GameManager object, and WirePalette runs last, after every
        // other Build step has added its objects.
        BuildHud();
        BuildMenus();
        BuildPlayer();
        BuildSpawner();
        BuildMenu();
        WirePalette();

        // Each root object is activated only here, after all objects have been built and wired.
        foreach (var go in _roots) go.SetActive(true);
    }

    void DataAssets()
    {
        var music = Asset<MusicData>();
        // Each music array holds one placeholder clip 180 seconds long.
        music.track = new[] { Clip("Track", 180) };
        music.reversedTrack = new[] { Clip("TrackReversed", 180) };
        music.crescendoTrack = new[] { Clip("TrackCrescendo", 180) };
        music.layerTrack = new[] { Clip("TrackLayer", 180) };
        // The chained assignment sets all three fade times to 0.5 seconds.
        music.ChallengeEndFadeOutTime = music.ChallengeEndFadePauseTime = music.ChallengeEndFadeInTime = 0.5f;
        Asset<EnemiesSFXData>().RingSFXDuration = 1f;
        // The linear curve maps 0 to 0 and 1 to 1, so a swipe speed of 0.5 reads back as volume
        // 0.5.
        Asset<PlayerSFXData>().SwipeVolumeBySpeed = AnimationCurve.Linear(0, 0, 1, 1);
    }

    /// <summary>An orb (FinaleFailObject) with its renderers and particles.</summary>
    GameObject OrbPrefab(string name)
    {
        var orb = NewPrefab(name);
        var renderers = NewObject("Renderers", orb.transform);
        var sprite = Add<SpriteRenderer>(NewObject("Sprite", renderers.transform));
        var o = Add<FinaleFailObject>(orb);
        o.RenderersParent = renderers.transform;
        // AutoWire runs before primaryRend is used on the next line, and the sprite is added to it
        // only after that call.
        AutoWire(o);
        o.primaryRend.Add(sprite);
        o.IdleScaleCurveTime = 1;
        // This returns the same object as orb, since the component was added to it.
        return o.gameObject;
    }

    void BuildHud()
    {
        var hud = NewUIObject("HUD");
        Add<TextMeshProUGUI>(hud);
        AutoWire(Add<UI_ScoreUpdater>(hud));
        var livesObject = NewUIObject("Lives");
        var lives = Add<UILivesCounter>(livesObject);
        AutoWire(lives);
        // Five Image children, Life0 to Life4, are made under the Lives object and collected in
        // index order.
        var images = Enumerable.Range(0, 5).Select(i => Add<Image>(NewUIObject("Life" + i, livesObject.transform))).ToArray();
        // Reflection writes the array into the non-public instance field. If that field is renamed
        // or removed, GetField returns null and SetValue throws.
        typeof(UILivesCounter).GetField("_lifeSpritesRenderers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(lives, images);
    }

    void BuildMenus()
    {
        var notifications = NewUIObject("Notifications");
        var popup = Add<NotificationPopupManager>(notifications);
        AutoWire(popup);
        // The popup text is parented to PopupTransform, which is read after AutoWire(popup).
        Add<Text>(NewUIObject("PopupText", popup.PopupTransform));

        // The challenge list and the colour list: a scroll view holding the entries.
        var challengeList = NewUIObject("ChallengeList");
        Add<ScrollRect>(challengeList);
        Add<ScrollSnap>(challengeList);
        Add<ToJ.Mask>(challengeList);
        var challengeStore = Add<UIChallengeStore>(NewUIObject("ChallengeStore", challengeList.transform));
        challengeStore.PrefabEntry = EntryPrefab("ChallengeEntry", true);
        challengeStore.PrefabEmpty = NewPrefab("ChallengeEmpty");
        AutoWire(challengeStore);

        var colorList = NewUIObject("ColorList");
        Add<ScrollRect>(colorList);
        // Only the colour list's ScrollSnap has isPalleteSnap set; the challenge list keeps the
        // default.
        Add<ScrollSnap>(colorList).isPalleteSnap = true;
        Add<ToJ.Mask>(colorList);
        var colorStore = Add<UIColorStore>(NewUIObject("ColorStore", colorList.transform));
        colorStore.PrefabEntry = EntryPrefab("ColorEntry", false);
        colorStore.PrefabEmpty = NewPrefab("ColorEmpty");
        AutoWire(colorStore);

        var languages = NewUIObject("LanguageScreen");
        var languageScreen = Add<LocalizationScreen>(languages);
        languageScreen.LocalizationTextPrefab = NewPrefab("Language");
        Add<Text>(languageScreen.LocalizationTextPrefab);
        Add<Button>(languageScreen.LocalizationTextPrefab);

        // Pause, with its palette screen.
        var pauseObject = NewUIObject("Pause");
        var pause = Add<PauseManager>(pauseObject);
        var paletteScreen = Add<PaletteScreen>(NewUIObject("PaletteScreen", pauseObject.transform));
        paletteScreen.PaletteScreenOrbPrefab = NewPrefab("PaletteOrb");
        Add<Button>(paletteScreen.PaletteScreenOrbPrefab);
        // The palette orb spawner gets its own orb prefab, a third one alongside the two finale
        // orbs.
        Add<ColorPaletteButtonPrefabOrbSpawner>(paletteScreen.PaletteScreenOrbPrefab).OrbPrefab = OrbPrefab("Orb");
        pause.PaletteScreen = paletteScreen;
        AutoWire(pause);

        var trailer = NewObject("Trailer");
        AutoWire(Add<TrailerIdlePlayer>(trailer));
    }

    /// <summary>A list entry: a button with its emphasis and the Name, Lock, Check and Buy children.</summary>
    GameObject EntryPrefab(string name, bool challenge)
    {
        var entry = NewPrefab(name);
        Add<Button>(entry);
        // The challenge flag picks which emphasis component is added and wired. Challenge entries
        // get ChallengeEntryEmphasis, colour entries ColorEntryEmphasis.
        if (challenge) AutoWire(Add<ChallengeEntryEmphasis>(entry));
        else AutoWire(Add<ColorEntryEmphasis>(entry));
        Add<Text>(NewUIObject("Name", entry.transform));
        // Each of the three markers becomes a UI child of the entry with an Image and a SetColor
        // component.
        foreach (var marker in new[] { "Lock", "Check", "Buy" })
        {
            var m = NewUIObject(marker, entry.transform);
            Add<Image>(m);
            Add<SetColor>(m);
        }
        return entry;
    }
}
