// Stand-in for UnityEngine's runtime services: Time (frame clock), Debug and its logger, Application,
// Input (fed by the host), Screen, Cursor, Camera, Resources/TextAsset and the inspector attributes.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        static double _time, _real;
        public static float timeScale { get; set; } = 1f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Equals deltaTime in this stub, unlike Unity, which smooths it over recent frames.
        /// </summary>
        public static float smoothDeltaTime => deltaTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float time => (float)_time;
        public static double timeAsDouble => _time;
        public static float unscaledTime => (float)_real;
        public static float realtimeSinceStartup => (float)_real;
        public static double realtimeSinceStartupAsDouble => _real;
        public static float timeSinceLevelLoad => (float)_time;
        public static int frameCount => Stubs.Engine.Frame;
        /// <summary>
        /// The step is not capped by maximumDeltaTime here, unlike Unity, which limits deltaTime to
        /// it.
        /// </summary>
        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            _real += dt;
            _time += deltaTime;
        }
        internal static void Reset() { _time = _real = 0; deltaTime = unscaledDeltaTime = 0; timeScale = 1f; }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public interface ILogger
    {
        bool logEnabled { get; set; }
        LogType filterLogType { get; set; }
    }
    public class Logger : ILogger
    {
        public bool logEnabled { get; set; } = true;
        public LogType filterLogType { get; set; } = LogType.Log;
    }

    public static class Debug
    {
        public static ILogger unityLogger { get; } = new Logger();
        /// <summary>Where log lines go; the host points it at standard error.</summary>
        public static TextWriter Output = TextWriter.Null;
        static void Write(LogType type, object message)
        {
            // Only logEnabled is checked; filterLogType is ignored, unlike Unity's logger, which
            // drops messages below that filter. Every overload also drops its context argument.
            if (!unityLogger.logEnabled) return;
            Output.WriteLine($"[{type}] {message}");
        }
        public static void Log(object message) => Write(LogType.Log, message);
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogFormat(string format, params object[] args) => Write(LogType.Log, string.Format(format, args));
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogWarningFormat(string format, params object[] args) => Write(LogType.Warning, string.Format(format, args));
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogErrorFormat(string format, params object[] args) => Write(LogType.Error, string.Format(format, args));
        public static void LogException(Exception e) => Stubs.Engine.ReportError(e);
        public static void Assert(bool condition, object message = null) { if (!condition) Write(LogType.Assert, message); }
        /// <summary>
        /// DrawLine, DrawRay and Break do nothing here, unlike Unity, where they draw in the Scene
        /// view or pause the editor.
        /// </summary>
        public static void DrawLine(Vector3 a, Vector3 b, Color c = default, float duration = 0f) { }
        public static void DrawRay(Vector3 a, Vector3 d, Color c = default, float duration = 0f) { }
        public static void Break() { }
        public static bool isDebugBuild => false;
    }

    public enum RuntimePlatform { Android = 11, IPhonePlayer = 8, WindowsPlayer = 2, OSXPlayer = 1, LinuxPlayer = 13, WindowsEditor = 7 }

    public static class Application
    {
        /// <summary>Settable here so the host and tests can choose where saves go.</summary>
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game-save");
        public static string dataPath => AppContext.BaseDirectory;
        public static int targetFrameRate { get; set; } = -1;
        public static bool isEditor => false;
        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static bool isPlaying => true;
        /// <summary>
        /// Settable here, unlike Unity, where it is read-only; isMobilePlatform follows whatever is
        /// set.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static string version => "1.0";
        public static bool runInBackground { get; set; }
        /// <summary>Set by Quit; the host ends its loop on it.</summary>
        public static bool quitRequested { get; private set; }
        public static void Quit() { quitRequested = true; }
        internal static void Reset() { quitRequested = false; }
        public static void OpenURL(string url) { }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow, Mouse0 = 323, Mouse1, Mouse2
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> _pendingKeys = new HashSet<KeyCode>(), _frameKeys = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> _pendingAxes = new Dictionary<string, float>(), _frameAxes = new Dictionary<string, float>();
        /// <summary>The key counts as pressed this frame during the next frame.</summary>
        public static void SimulateKeyDown(KeyCode key) => _pendingKeys.Add(key);
        /// <summary>The axis holds this value during the next frame.</summary>
        public static void SimulateAxis(string axis, float value) => _pendingAxes[axis] = value;
        internal static void BeginFrame()
        {
            _frameKeys.Clear(); _frameKeys.UnionWith(_pendingKeys); _pendingKeys.Clear();
            _frameAxes.Clear(); foreach (var kv in _pendingAxes) _frameAxes[kv.Key] = kv.Value; _pendingAxes.Clear();
        }
        internal static void EndFrame() { }
        internal static void Reset() { _pendingKeys.Clear(); _frameKeys.Clear(); _pendingAxes.Clear(); _frameAxes.Clear(); Application.Reset(); }
        public static bool GetKeyDown(KeyCode key) => _frameKeys.Contains(key);
        /// <summary>
        /// GetKey is true only on the frame a simulated key-down lands, unlike Unity, where it
        /// stays true while the key is held. GetKeyUp is always false.
        /// </summary>
        public static bool GetKey(KeyCode key) => _frameKeys.Contains(key);
        public static bool GetKeyUp(KeyCode key) => false;
        public static float GetAxis(string axisName) => _frameAxes.TryGetValue(axisName, out var v) ? v : 0f;
        public static float GetAxisRaw(string axisName) => GetAxis(axisName);
        /// <summary>
        /// Buttons are read from the simulated axes: any nonzero value under that name counts as
        /// pressed.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => GetAxis(buttonName) != 0f;
        public static bool GetMouseButtonDown(int button) => false;
        public static bool GetMouseButton(int button) => false;
        public static Vector3 mousePosition => Vector3.zero;
        public static int touchCount => 0;
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi => 440f;
        public static bool fullScreen { get; set; } = true;
        public static int sleepTimeout { get; set; }
    }

    public enum CursorLockMode { None, Locked, Confined }
    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;
    }

    /// <summary>An orthographic or perspective camera; converts between screen pixels and world points.</summary>
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public Color backgroundColor { get; set; } = Color.black;
        public int cullingMask { get; set; } = -1;
        public float aspect => Screen.width / (float)Screen.height;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;

        public static Camera main
        {
            get
            {
                foreach (var go in Stubs.Engine.AllGameObjects)
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }

        float HalfHeight(float depth) => orthographic ? orthographicSize : depth * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            float hh = HalfHeight(s.z), hw = hh * aspect;
            float nx = (s.x / Screen.width - 0.5f) * 2f, ny = (s.y / Screen.height - 0.5f) * 2f;
            var t = transform;
            return t.position + t.right * (nx * hw) + t.up * (ny * hh) + t.forward * s.z;
        }
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            var t = transform;
            Vector3 d = w - t.position;
            float z = Vector3.Dot(d, t.forward), hh = HalfHeight(z), hw = hh * aspect;
            float nx = Vector3.Dot(d, t.right) / hw, ny = Vector3.Dot(d, t.up) / hh;
            return new Vector3((nx * 0.5f + 0.5f) * Screen.width, (ny * 0.5f + 0.5f) * Screen.height, z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v) => ScreenToWorldPoint(new Vector3(v.x * Screen.width, v.y * Screen.height, v.z));
        public Vector3 WorldToViewportPoint(Vector3 w) { var s = WorldToScreenPoint(w); return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }
    }

    public class TextAsset : Object
    {
        public string text { get; }
        /// <summary>
        /// Re-encodes the text as UTF-8, unlike Unity, which returns the asset's raw file bytes.
        /// </summary>
        public byte[] bytes => System.Text.Encoding.UTF8.GetBytes(text);
        public TextAsset(string text) { this.text = text; }
        public TextAsset() : this("") { }
    }

    /// <summary>Loads text assets from the Resources folder shipped beside the program (path without extension).</summary>
    public static class Resources
    {
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");
        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        /// <summary>
        /// The type argument is ignored: the first existing file among .txt, .json, .bytes or no
        /// extension is read as text and returned as a TextAsset. Unity returns only assets of the
        /// requested type.
        /// </summary>
        public static Object Load(string path, Type type)
        {
            path = path.Replace('\\', '/').TrimEnd('/');
            foreach (var ext in new[] { ".txt", ".json", ".bytes", "" })
            {
                string f = Path.Combine(Root, path + ext);
                if (File.Exists(f)) return new TextAsset(File.ReadAllText(f)) { name = Path.GetFileNameWithoutExtension(f) };
            }
            return null;
        }
        public static void UnloadAsset(Object o) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    /// <summary>
    /// These attributes drop their arguments, unlike Unity's, which keep them in fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field)] public class MinAttribute : Attribute { public MinAttribute(float min) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class SpaceAttribute : Attribute { public SpaceAttribute(float height = 8) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TextAreaAttribute : Attribute { public TextAreaAttribute() { } public TextAreaAttribute(int minLines, int maxLines) { } }
    [AttributeUsage(AttributeTargets.Field)] public class MultilineAttribute : Attribute { public MultilineAttribute(int lines = 3) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class CreateAssetMenuAttribute : Attribute { public string fileName { get; set; } public string menuName { get; set; } public int order { get; set; } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } public RequireComponent(Type a, Type b) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class DisallowMultipleComponent : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteAlways : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
    [AttributeUsage(AttributeTargets.Method)] public sealed class ContextMenu : Attribute { public ContextMenu(string name) { } }
    [AttributeUsage(AttributeTargets.Method)] public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}
