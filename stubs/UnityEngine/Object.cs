// Stand-in for UnityEngine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour and
// ScriptableObject, with Unity's lifecycle (Awake/OnEnable/Start/OnDisable/OnDestroy), active state,
// component look-ups, Instantiate and end-of-frame Destroy. Driven by Stubs.Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's Object, GameObject, Component, Behaviour, MonoBehaviour and
    /// ScriptableObject classes on top of the Stubs.Engine lists of objects, behaviours and
    /// coroutines. Creating objects, adding components, SetActive and enabled hand lifecycle calls
    /// to Engine, and Destroy only schedules removal there. Equality and bool conversion treat a
    /// destroyed object as equal to null, as Unity does.
    /// </summary>
    public enum HideFlags { None = 0, HideAndDontSave = 61, DontSave = 52 }

    public class Object
    {
        static int _nextId;
        readonly int _id = ++_nextId;
        internal bool _destroyed;
        string _name = "";

        public virtual string name { get => _name; set => _name = value; }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() => _id;

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a._destroyed, bn = b is null || b._destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !(o is null) && !o._destroyed;
        public override bool Equals(object other) => other is Object o ? this == o : other == null && _destroyed;
        public override int GetHashCode() => _id;
        public override string ToString() => $"{name} ({GetType().Name})";

        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Clone(original, null, false, null, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent, false, null, null);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Cloner.Clone(original, parent, worldPositionStays, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Cloner.Clone(original, null, false, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Cloner.Clone(original, parent, false, position, rotation);
        public static Object Instantiate(Object original) => Cloner.Clone(original, null, false, null, null);

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (obj is null || obj._destroyed) return;
            Engine.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { if (!(obj is null)) Engine.DestroyNow(obj); }
        /// <summary>
        /// The body is empty, so nothing marks the target or keeps it across scene loads in this
        /// stub, unlike Unity, which keeps the object alive when a new scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object
            => Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g._components).OfType<T>().ToArray();
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type t)
        {
            var so = (ScriptableObject)Activator.CreateInstance(t, true);
            so.name = t.Name;
            Engine.InvokeMessage(so, "Awake");
            Engine.InvokeMessage(so, "OnEnable");
            return so;
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> _components = new List<Component>();
        internal bool _activeSelf = true;
        internal Transform _transform;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        /// <summary>
        /// In this stub, scene returns the GameObject itself, unlike Unity, whose GameObject.scene
        /// gives a Scene struct describing the scene that holds the object.
        /// </summary>
        public GameObject scene => this;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            _transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            _transform._gameObject = this;
            _components.Add(_transform);
            Engine.Objects.Add(this);
            foreach (var t in components)
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        /// <summary>Builds an object with no component but its transform and no lifecycle calls (Instantiate's first step).</summary>
        internal GameObject(string name, Transform transform)
        {
            this.name = name;
            _transform = transform;
            _transform._gameObject = this;
            _components.Add(_transform);
            Engine.Objects.Add(this);
        }

        public Transform transform => _transform;
        public GameObject gameObject => this;
        public bool activeSelf => _activeSelf;
        public bool activeInHierarchy => _activeSelf && (_transform._parent == null || _transform._parent._gameObject.activeInHierarchy);
        public bool isStatic { get; set; }

        public void SetActive(bool value)
        {
            if (_activeSelf == value || _destroyed) return;
            var before = Engine.SnapshotActive(this);
            _activeSelf = value;
            Engine.ApplyActivation(before);
        }

        public bool CompareTag(string t) => tag == t;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type.IsInstanceOfType(_transform)) return _transform;
                var nt = (Transform)Activator.CreateInstance(type, true);
                nt.CopyFrom(_transform);
                _components[0] = nt;
                _transform = nt;
                nt._gameObject = this;
                return nt;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            c._gameObject = this;
            _components.Add(c);
            if (c is MonoBehaviour mb)
            {
                Engine.Behaviours.Add(mb);
                if (activeInHierarchy) Engine.Activate(mb);
            }
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => _components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c._destroyed);
        public T[] GetComponents<T>() => _components.Where(c => c is T && !c._destroyed).Cast<T>().ToArray();
        public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var result = new List<T>();
            // The object's own components count even when it is inactive; children only when active.
            if (!includeInactive && !activeInHierarchy)
                foreach (var c in _components) if (c is T t && !c._destroyed) result.Add(t);
            Collect(this, includeInactive, result);
            return result.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> result)
        {
            if (go._destroyed || (!includeInactive && !go.activeInHierarchy)) return;
            foreach (var c in go._components) if (c is T t && !c._destroyed) result.Add(t);
            foreach (var child in go._transform._children.ToArray()) Collect(child._gameObject, includeInactive, result);
        }
        public T GetComponentInParent<T>() => GetComponentInParent<T>(false);
        public T GetComponentInParent<T>(bool includeInactive)
        {
            for (var t = _transform; t != null; t = t._parent)
            {
                if (!includeInactive && !t._gameObject.activeInHierarchy) continue;
                var c = t._gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var l = new List<T>();
            for (var t = _transform; t != null; t = t._parent)
                if (includeInactive || t._gameObject.activeInHierarchy) l.AddRange(t._gameObject.GetComponents<T>());
            return l.ToArray();
        }

        /// <summary>
        /// The options argument is ignored in this stub, unlike Unity, which logs an error under
        /// RequireReceiver when no component has the named method. The value is passed to the
        /// method as its single argument only when it is not null.
        /// </summary>
        public void SendMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            foreach (var c in _components.OfType<MonoBehaviour>().ToArray()) Engine.InvokeMessage(c, method, value == null ? null : new[] { value });
        }

        public static GameObject Find(string name)
        {
            foreach (var g in Engine.Objects)
            {
                if (g._destroyed || !g.activeInHierarchy) continue;
                if (name.Contains('/'))
                {
                    string path = name.TrimStart('/');
                    int i = path.IndexOf('/');
                    if (g._transform._parent == null && g.name == path.Substring(0, i))
                    {
                        var t = g._transform.Find(path.Substring(i + 1));
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                }
                else if (g.name == name) return g;
            }
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.FirstOrDefault(g => !g._destroyed && g.activeInHierarchy && g.tag == tag);
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(g => !g._destroyed && g.activeInHierarchy && g.tag == tag).ToArray();
    }

    public class Component : Object
    {
        internal GameObject _gameObject;
        public GameObject gameObject => _gameObject;
        public virtual Transform transform => _gameObject?._transform;
        public string tag { get => _gameObject.tag; set => _gameObject.tag = value; }
        public override string name { get => _gameObject != null ? _gameObject.name : base.name; set { if (_gameObject != null) _gameObject.name = value; else base.name = value; } }
        public bool CompareTag(string t) => _gameObject.tag == t;
        public T GetComponent<T>() => _gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => _gameObject.GetComponent(type);
        public T[] GetComponents<T>() => _gameObject.GetComponents<T>();
        public bool TryGetComponent<T>(out T component) => _gameObject.TryGetComponent(out component);
        public T GetComponentInChildren<T>() => _gameObject.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool includeInactive) => _gameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>() => _gameObject.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive) => _gameObject.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => _gameObject.GetComponentInParent<T>();
        public T GetComponentInParent<T>(bool includeInactive) => _gameObject.GetComponentInParent<T>(includeInactive);
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => _gameObject.GetComponentsInParent<T>(includeInactive);
        public void SendMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => _gameObject.SendMessage(method, value, options);
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour mb && mb._awoken && _gameObject != null && _gameObject.activeInHierarchy && !_destroyed)
                    Engine.InvokeMessage(mb, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled => _enabled && _gameObject != null && _gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool _awoken, _started;
        public bool useGUILayout { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine);
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.owner == this) routine.Stop(); }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var c in Engine.Coroutines.ToArray()) if (c.owner == this && c.root == routine) c.Stop();
        }
        public void StopAllCoroutines()
        {
            foreach (var c in Engine.Coroutines.ToArray()) if (c.owner == this) c.Stop();
        }
        public void Invoke(string method, float time) => StartCoroutine(Engine.InvokeLater(this, method, time));
        public static void print(object message) => Debug.Log(message);
    }
}
