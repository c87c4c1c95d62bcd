// Stand-in for the Unity engine's value types and services that the scripts call: vectors, colours,
// time, random numbers, PlayerPrefs, Application, input, 2D physics, camera, audio, animator,
// sprites, the renderer's textures and materials, resources (blank placeholders named for their
// path) and the Android bridge.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        /// Approximate, as in Unity: closer than 1e-5 counts as equal.
        public static bool operator ==(Vector3 a, Vector3 b) { Vector3 d = a - b; return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && v == this; }
        public override int GetHashCode() { return (x, y, z).GetHashCode(); }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return a + (b - a) * t;
        }

        public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")"; }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static implicit operator Vector4(Vector3 v) { return new Vector4(v.x, v.y, v.z, 0); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

        /// Keeps the Euler angles in x, y, z; nothing here rotates.
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { x = x, y = y, z = z, w = 1 }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object o) { return o is Color c && c == this; }
        public override int GetHashCode() { return (r, g, b, a).GetHashCode(); }
        public override string ToString() { return "RGBA(" + r.ToString("0.00") + ", " + g.ToString("0.00") + ", " + b.ToString("0.00") + ", " + a.ToString("0.00") + ")"; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// Seeds the generator, so a test can repeat a run.
        public static void InitState(int seed) { generator = new System.Random(seed); }

        /// <summary>
        /// The numbers come from System.Random, so the same seed gives a different sequence than
        /// Unity's generator would.
        /// </summary>
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
        public static float timeSinceLevelLoad { get { return time - Engine.LevelLoadTime; } }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }

        internal static void Load(string path)
        {
            ints.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0) ints[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
            }
        }

        internal static void Save(string path)
        {
            if (path != null) File.WriteAllLines(path, ints.Select(p => p.Key + "=" + p.Value));
        }
    }

    public enum SystemLanguage
    {
        Chinese, Czech, Dutch, English, French, German, Italian, Japanese, Korean, Portuguese, Russian,
        Spanish, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        public static int loadedLevel { get { return Engine.LoadedIndex; } }
        public static string loadedLevelName { get { return Engine.LoadedName; } }

        public static void LoadLevel(int index) { Engine.RequestLoad(index); }
        public static void LoadLevel(string name) { Engine.RequestLoad(name); }

        /// <summary>
        /// Opens nothing, unlike Unity, which hands the URL to the system browser: the URL is added
        /// to Engine.OpenedUrls and logged, so a test can check which links were followed.
        /// </summary>
        public static void OpenURL(string url)
        {
            Engine.OpenedUrls.Add(url);
            Debug.Log("OpenURL " + url);
        }

        /// The device language, from the machine's culture (LANG, as in "de_DE.UTF-8").
        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = (Environment.GetEnvironmentVariable("LANG") ?? "").ToLowerInvariant();
                if (lang.StartsWith("zh")) return lang.Contains("tw") || lang.Contains("hk") || lang.Contains("hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                switch (lang.Length >= 2 ? lang.Substring(0, 2) : lang)
                {
                    case "cs": return SystemLanguage.Czech;
                    case "nl": return SystemLanguage.Dutch;
                    case "en": return SystemLanguage.English;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "it": return SystemLanguage.Italian;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "pt": return SystemLanguage.Portuguese;
                    case "ru": return SystemLanguage.Russian;
                    case "es": return SystemLanguage.Spanish;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }

    public enum KeyCode { None, Escape }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly List<Touch> touches = new List<Touch>();
        static bool mouseHeld, mouseWasHeld;

        public static Vector3 mousePosition { get; private set; }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
        /// <summary>
        /// Only the left button (0) is tracked; Unity also reports the right and middle buttons,
        /// which here always read false. Down and up come from comparing this frame's held state
        /// with the last frame's, which EndFrame copies.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseHeld && !mouseWasHeld; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && !mouseHeld && mouseWasHeld; }

        /// The host's input for the next frame: the mouse at a point, its left button held or not.
        public static void SetMouse(Vector3 position, bool held) { mousePosition = position; mouseHeld = held; }

        /// The host's input for the next frame: a key pressed down.
        public static void PressKey(KeyCode key) { keys.Add(key); }

        /// The host's input for the next frame: one finger at a point in the given phase.
        public static void SetTouch(Vector2 position, TouchPhase phase) { touches.Add(new Touch { position = position, phase = phase }); }

        internal static void EndFrame()
        {
            keys.Clear();
            touches.Clear();
            mouseWasHeld = mouseHeld;
        }

        internal static void Clear()
        {
            EndFrame();
            mouseHeld = mouseWasHeld = false;
            mousePosition = Vector3.zero;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
                return go == null ? null : go.GetComponent<Camera>();
            }
        }

        /// Screen and world coordinates are the same here.
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        internal virtual bool Contains(Vector2 point) { return false; }
        protected Vector2 Center { get { return new Vector2(transform.position.x + offset.x, transform.position.y + offset.y); } }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        /// <summary>
        /// Unity scales the radius with the object's scale; this stub tests the bare radius around
        /// the transform position plus offset, so a scaled object's hit area is larger or smaller
        /// in Unity than here.
        /// </summary>
        internal override bool Contains(Vector2 p)
        {
            float dx = p.x - Center.x, dy = p.y - Center.y;
            return dx * dx + dy * dy <= radius * radius;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        /// <summary>
        /// The box ignores the object's scale and rotation, which Unity applies; it tests an
        /// axis-aligned size around position plus offset.
        /// </summary>
        internal override bool Contains(Vector2 p)
        {
            return Math.Abs(p.x - Center.x) <= size.x / 2 && Math.Abs(p.y - Center.y) <= size.y / 2;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        /// With a zero direction: the first active, enabled 2D collider under the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored, so even a non-zero one tests only the origin point, and
            // the hit is the first collider in object order, not the nearest along a ray as in
            // Unity.
            Collider2D hit = Engine.Objects().SelectMany(go => go.components).OfType<Collider2D>()
                .FirstOrDefault(c => c.enabled && c.Contains(origin));
            return new RaycastHit2D { collider = hit };
        }
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        /// <summary>
        /// Once played, isPlaying stays true until Stop, even past the clip's length without loop,
        /// whereas Unity's source stops when the clip ends.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
    }

    /// Plays no curves: a clip is the list of animation events (time, method) it carries. The host
    /// gives clips for triggers and an entry clip that plays each time the object becomes active.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, List<KeyValuePair<float, string>>> clips = new Dictionary<string, List<KeyValuePair<float, string>>>();
        List<KeyValuePair<float, string>> entry = new List<KeyValuePair<float, string>>();

        readonly Dictionary<string, bool> showsAfter = new Dictionary<string, bool>();

        /// Every trigger set, in order.
        public readonly List<string> triggers = new List<string>();

        /// Whether the animated art shows the object and its children in its current state.
        public bool shown = true;

        public void SetTrigger(string name)
        {
            triggers.Add(name);
            if (showsAfter.TryGetValue(name, out bool s)) shown = s;
            if (clips.TryGetValue(name, out var clip)) Engine.PlayClip(this, clip);
        }

        /// The host's: the clip of that trigger ends with the object shown, or hidden.
        public void ShowsAfter(string trigger, bool shown) { showsAfter[trigger] = shown; }

        public void AddClip(string trigger, params (float time, string method)[] events)
        {
            clips[trigger] = events.Select(e => new KeyValuePair<float, string>(e.time, e.method)).ToList();
        }

        public void SetEntryClip(params (float time, string method)[] events)
        {
            entry = events.Select(e => new KeyValuePair<float, string>(e.time, e.method)).ToList();
        }

        internal override void Activate() { Engine.PlayClip(this, entry); }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture { }

    public class RenderTexture : Texture
    {
        /// <summary>
        /// The depth argument is dropped; Unity's RenderTexture uses it for the depth buffer.
        /// </summary>
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }

    public class Shader : Object { }

    /// Keeps the values set on it, by name, so a test can read what an effect sent to its shader.
    public class Material : Object
    {
        public readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// The shader is ignored and nothing is compiled.
        /// </summary>
        public Material(Shader shader) { }
        public void SetFloat(string name, float value) { values[name] = value; }
        public void SetVector(string name, Vector4 value) { values[name] = value; }
        public void SetColor(string name, Color value) { values[name] = value; }
    }

    /// Draws nothing.
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1) { }
    }

    /// The project ships no resource art: a load gives a blank placeholder of the asked type named for
    /// the path; the same path gives the same object.
    public static class Resources
    {
        static readonly Dictionary<(Type, string), Object> loaded = new Dictionary<(Type, string), Object>();

        public static T Load<T>(string path) where T : Object
        {
            if (!loaded.TryGetValue((typeof(T), path), out Object o))
            {
                loaded[(typeof(T), path)] = o = (T)Activator.CreateInstance(typeof(T), true);
                o.name = path;
            }
            return (T)o;
        }
    }

    /// The Android bridge, answering the package-manager calls that SocialLinks makes from a device
    /// whose list of installed packages is empty unless a test fills it.
    public class AndroidJavaObject
    {
        public static readonly List<string> InstalledPackages = new List<string>();
        readonly object value;

        public AndroidJavaObject(object value) { this.value = value; }

        public T Call<T>(string method, params object[] args)
        {
            object result;
            switch (method)
            {
                case "getPackageManager": result = new AndroidJavaObject("packageManager"); break;
                case "getInstalledPackages": result = new AndroidJavaObject(InstalledPackages.ToList()); break;
                case "size": result = ((List<string>)value).Count; break;
                case "get": result = new AndroidJavaObject(((List<string>)value)[(int)args[0]]); break;
                // Any other method throws NotSupportedException here, where Unity would forward
                // the call to Java.
                default: throw new NotSupportedException(method);
            }
            return (T)result;
        }

        public T Get<T>(string field)
        {
            if (field != "packageName") throw new NotSupportedException(field);
            return (T)value;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public T GetStatic<T>(string field)
        {
            if (field != "currentActivity") throw new NotSupportedException(field);
            return (T)(object)new AndroidJavaObject("activity");
        }
    }
}
