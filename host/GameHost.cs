// The host: plays Unity's part for the game. It builds the scene in code with the game's real
// components and data (what the Unity editor's scene and prefabs would hold), runs the frames and
// turns typed lines into touches, key presses and button clicks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Lean.Touch;
using Stubs;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class GameHost
{
    public const float FrameTime = 1f / 60f;

    public GameObject GameManagerObject { get; private set; }
    public Camera MainCamera { get; private set; }
    public AudioMixer Mixer { get; private set; }
    GameObject _prefabs;
    readonly List<GameObject> _roots = new List<GameObject>();
    readonly Dictionary<Type, ScriptableObject> _assets = new Dictionary<Type, ScriptableObject>();
    Sprite _blankSprite;

    /// <summary>Builds the scene and runs its first frame.</summary>
    public static GameHost Start(string saveDir = null, int seed = 1)
    {
        Engine.Reset();
        // A new start begins with the game's static state of a fresh launch.
        PauseManager.Paused = false;
        PauseManager.JustUnpaused = false;
        UnityEngine.Random.InitState(seed);
        Application.persistentDataPath = saveDir ?? Path.Combine(Path.GetTempPath(), "game-host-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Application.persistentDataPath);
        var host = new GameHost();
        host.BuildScene();
        Engine.Step(FrameTime);
        return host;
    }

    // ---- builders ----
    /// <summary>A new object, inactive until the scene is activated (as objects of a scene being loaded).</summary>
    public GameObject NewObject(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        else { go.SetActive(false); _roots.Add(go); }
        return go;
    }
    public GameObject NewUIObject(string name, Transform parent = null)
    {
        var go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        else { go.SetActive(false); _roots.Add(go); }
        return go;
    }
    /// <summary>A prefab: an object kept under an inactive holder, to be cloned with Instantiate.</summary>
    public GameObject NewPrefab(string name) => NewObject(name, _prefabs.transform);
    public T Add<T>(GameObject go) where T : Component => go.AddComponent<T>();
    public AudioClip Clip(string name, float length = 0.5f) => AudioClip.Create(name, length);
    public Sprite BlankSprite() => _blankSprite ??= Sprite.Create("blank");

    /// <summary>A data asset with every clip, clip array, curve and list allocated (blank placeholders).</summary>
    public T Asset<T>() where T : ScriptableObject
    {
        if (_assets.TryGetValue(typeof(T), out var a)) return (T)a;
        var so = ScriptableObject.CreateInstance<T>();
        foreach (var f in SerializedFields(typeof(T)))
        {
            var t = f.FieldType;
            if (t == typeof(AudioClip) && f.GetValue(so) == null) f.SetValue(so, Clip(f.Name));
            else if (t == typeof(AudioClip[]) && f.GetValue(so) == null) f.SetValue(so, Enumerable.Range(0, 8).Select(i => Clip(f.Name + i)).ToArray());
            else if (t == typeof(float[]) && f.GetValue(so) == null) f.SetValue(so, new[] { 1f });
            else if (t == typeof(AnimationCurve) && f.GetValue(so) == null) f.SetValue(so, AnimationCurve.Linear(0, 1, 1, 1));
        }
        _assets[typeof(T)] = so;
        return so;
    }

    static IEnumerable<FieldInfo> SerializedFields(Type t) =>
        t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
         .Where(f => !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)));

    /// <summary>Fills the inspector slots a scene author would: each empty component slot gets a child
    /// object holding that component, data assets, mixer groups, clips, sprites and curves.</summary>
    public void AutoWire(Component c)
    {
        foreach (var f in SerializedFields(c.GetType()))
        {
            var t = f.FieldType;
            var v = f.GetValue(c);
            if (v is Object o && o) continue;
            if (t == typeof(string)) { if (v == null) f.SetValue(c, ""); }
            else if (t == typeof(AudioMixerGroup)) f.SetValue(c, Mixer.CreateGroup(f.Name));
            else if (t == typeof(AudioMixer)) f.SetValue(c, Mixer);
            else if (t == typeof(AudioClip)) f.SetValue(c, Clip(f.Name));
            else if (t == typeof(Sprite)) f.SetValue(c, Sprite.Create(f.Name));
            else if (t == typeof(UnityEngine.Video.VideoClip)) f.SetValue(c, UnityEngine.Video.VideoClip.Create(f.Name, 30));
            else if (t == typeof(AnimationCurve)) { if (v == null) f.SetValue(c, AnimationCurve.Linear(0, 0, 1, 1)); }
            else if (typeof(ScriptableObject).IsAssignableFrom(t))
                f.SetValue(c, typeof(GameHost).GetMethod(nameof(Asset)).MakeGenericMethod(t).Invoke(this, null));
            else if (t == typeof(GameObject) && !f.Name.StartsWith("Prefab")) f.SetValue(c, NewUIObject(f.Name, c.transform));
            else if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !typeof(MonoBehaviour).IsAssignableFrom(t) || IsUI(t))
            {
                var child = NewUIObject(f.Name, c.transform);
                f.SetValue(c, t == typeof(RectTransform) || t == typeof(Transform) ? child.transform : child.AddComponent(t));
            }
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && v == null) f.SetValue(c, Activator.CreateInstance(t));
            else if (t.IsArray && v == null) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
        }
    }
    static bool IsUI(Type t) => t.Namespace != null && (t.Namespace.StartsWith("UnityEngine") || t.Namespace == "TMPro") && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract;

    // ---- input ----
    public void Wait(float seconds) => Engine.Run(seconds, FrameTime);
    Vector2 Screen(float x, float y) => MainCamera.WorldToScreenPoint(new Vector3(x, y, 0));
    public void Down(float x, float y) { LeanTouch.SimulateDown(Screen(x, y)); Engine.Step(FrameTime); }
    public void Up() { LeanTouch.SimulateUp(); Engine.Step(FrameTime); }
    public void Tap(float x, float y) { Down(x, y); Up(); Engine.Step(FrameTime); }
    public void Drag(float x1, float y1, float x2, float y2, float seconds = 0.1f)
    {
        LeanTouch.SimulateDown(Screen(x1, y1));
        Engine.Step(FrameTime);
        int steps = Math.Max(2, (int)(seconds / FrameTime));
        for (int i = 1; i <= steps; i++)
        {
            LeanTouch.SimulateMove(Screen(x1 + (x2 - x1) * i / steps, y1 + (y2 - y1) * i / steps));
            Engine.Step(FrameTime);
        }
        Up();
    }
    /// <summary>Shown on screen: active and under no faded-out CanvasGroup.</summary>
    static bool Shown(GameObject g) => g.activeInHierarchy && g.GetComponentsInParent<CanvasGroup>().All(c => c.alpha > 0);

    /// <summary>Runs the onClick of the shown button object with that name.</summary>
    public bool Click(string name)
    {
        var buttons = Engine.AllGameObjects.Where(Shown).Select(g => g.GetComponent<Button>()).Where(b => b != null).ToList();
        var button = buttons.FirstOrDefault(b => b.name == name)
            ?? buttons.FirstOrDefault(b => b.GetComponentsInChildren<Text>().Any(t => t.text == name));
        if (button == null) return false;
        button.onClick.Invoke();
        Engine.Step(FrameTime);
        return true;
    }
    /// <summary>Moves the active slider with that object name to a value.</summary>
    public bool Slide(string name, float value)
    {
        var slider = Engine.AllGameObjects.Where(g => g.name == name && g.activeInHierarchy)
            .Select(g => g.GetComponent<Slider>()).FirstOrDefault(s => s != null);
        if (slider == null) return false;
        slider.value = value;
        Engine.Step(FrameTime);
        return true;
    }

    public void Key(string key)
    {
        if (key == "escape") Input.SimulateKeyDown(KeyCode.Escape);
        else Input.SimulateAxis(key, 1f);
        Engine.Step(FrameTime);
    }

    /// <summary>Runs one typed line; returns what it prints (null to quit).</summary>
    public string Execute(string line)
    {
        var p = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (p.Length == 0) return "";
        float F(int i) => float.Parse(p[i], CultureInfo.InvariantCulture);
        switch (p[0])
        {
            case "wait": Wait(F(1)); return "";
            case "tap": Tap(F(1), F(2)); return "";
            case "down": Down(F(1), F(2)); return "";
            case "up": Up(); return "";
            case "drag": Drag(F(1), F(2), F(3), F(4)); return "";
            case "click": return Click(string.Join(" ", p.Skip(1))) ? "" : "no such button\n";
            case "key": Key(p[1]); return "";
            case "scroll": Input.SimulateAxis("Mouse ScrollWheel", F(1)); Engine.Step(FrameTime); return "";
            case "slide": return Slide(p[1], F(2)) ? "" : "no such slider\n";
            case "look": return Look();
            case "quit": return null;
            default: return $"unknown command: {p[0]}\n";
        }
    }

    // ---- what a screen would show ----
    public string Look()
    {
        var sb = new StringBuilder();
        var gm = GameManager.instance;
        var cm = ChallengeManager.instance;
        if (cm != null) sb.AppendLine($"challenge: {cm.GetCurrentChallenge()}");
        if (PaletteManager.instance != null) sb.AppendLine($"palette: {PaletteManager.instance.GetColorPalette()}");
        if (gm != null) sb.AppendLine($"game started: {gm.GetIsGameStarted()}, objective: {ChallengeCustomObjectives.currentChallengeType}");
        var lives = UnityEngine.Object.FindObjectOfType<UILivesCounter>();
        if (lives != null)
        {
            var icons = lives.GetComponentsInChildren<Image>().Where(i => i.name.StartsWith("Life") && i.enabled && i.sprite != null).ToList();
            if (icons.Count > 0) sb.AppendLine($"lives: {icons.Count(i => i.sprite.name == "_fullLifeSprite")}/{icons.Count}");
        }
        LookMenu(sb);
        LookPlayer(sb);
        LookPalette(sb);
        var enemies = Engine.AllGameObjects.Where(g => g.activeInHierarchy && g.transform.Find("Visuals") is Transform v && v.gameObject.activeSelf).SelectMany(g => g.GetComponents<Enemy>()).ToList();
        foreach (var e in enemies) sb.AppendLine($"enemy: {e.GetType().Name} at {e.transform.position}");
        foreach (var b in Engine.AllGameObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Boss>()))
            sb.AppendLine($"boss: {b.GetType().Name} at {b.transform.position}");
        foreach (var t in Engine.AllGameObjects.Where(Shown))
        {
            foreach (var text in t.GetComponents<Text>()) if (text.color.a > 0 && !string.IsNullOrEmpty(text.text)) sb.AppendLine($"text {t.name}: {text.text}");
            foreach (var text in t.GetComponents<TMPro.TMP_Text>()) if (text.color.a > 0 && !string.IsNullOrEmpty(text.text)) sb.AppendLine($"text {t.name}: {text.text}");
        }
        if (Object.FindObjectOfType<TrailerIdlePlayer>() is TrailerIdlePlayer trailer && trailer.player.isPlaying) sb.AppendLine("trailer playing");
        sb.AppendLine("volumes (dB): " + string.Join(", ", MixerParameters.Where(p => p.Contains("Volume")).Select(p => Mixer.GetFloat(p, out float v) ? $"{p} {v:0.#}" : p)));
        var sounds = Engine.AllGameObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<AudioSource>())
            .SelectMany(s => s.playingClips).Select(c => c.name).Distinct();
        sb.AppendLine("sounds: " + string.Join(", ", sounds));
        return sb.ToString();
    }

    partial void BuildPalette(GameObject gameManagerObject);
    partial void BuildPlayer();
    partial void BuildSpawner();
    partial void BuildMenu();
}
