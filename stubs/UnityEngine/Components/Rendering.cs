// Stand-in for UnityEngine.Renderer, SpriteRenderer, MeshRenderer, Sprite, Material and Shader:
// nothing is drawn; renderers and materials hold their state (colours, sprite, sorting order).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A shader is only the list of properties its materials have (HasProperty answers from it).
    /// </summary>
    public sealed class Shader : Object
    {
        readonly HashSet<string> _properties = new HashSet<string>();

        Shader() { }

        /// <summary>Host helper: a shader declaring the given property names.</summary>
        public static Shader Create(string name, params string[] properties)
        {
            var s = new Shader { name = name };
            foreach (var p in properties) s._properties.Add(p);
            return s;
        }

        internal bool Has(string property) => _properties.Contains(property);
    }

    /// <summary>Holds colour properties by name, for the properties its shader declares.</summary>
    public class Material : Object
    {
        readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>();

        public Shader shader { get; set; }

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : "";
        }

        /// <summary>Copy of another material (what Renderer.material makes).</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var kv in source._colors) _colors[kv.Key] = kv.Value;
        }

        public bool HasProperty(string name) => shader != null && name != null && shader.Has(name);

        /// <summary>White until set (the usual shader default for a colour property).</summary>
        public Color GetColor(string name)
        {
            return name != null && _colors.TryGetValue(name, out var c) ? c : Color.white;
        }

        public void SetColor(string name, Color value)
        {
            if (HasProperty(name)) _colors[name] = value;
        }
    }

    /// <summary>A sprite asset: only a named handle here.</summary>
    public sealed class Sprite : Object
    {
        Sprite() { }

        /// <summary>Host helper: a named blank sprite.</summary>
        public static Sprite Create(string name) => new Sprite { name = name };
    }

    /// <summary>
    /// Base of all renderers. `material` gives the renderer its own copy of the shared material
    /// the first time it is read, so changes do not reach other renderers.
    /// </summary>
    public class Renderer : Component
    {
        public int sortingOrder;
        Material _material;
        int _materialOwnerId; // instance id of the renderer that made _material its own copy

        public Material sharedMaterial
        {
            get => _material;
            set { _material = value; _materialOwnerId = 0; }
        }

        public Material material
        {
            get
            {
                if (_material != null && _materialOwnerId != GetInstanceID())
                {
                    _material = new Material(_material);
                    _materialOwnerId = GetInstanceID();
                }
                return _material;
            }
            set { _material = value; _materialOwnerId = 0; }
        }
    }

    public class MeshRenderer : Renderer { }

    /// <summary>Draws a sprite tinted by color (white by default).</summary>
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
}
