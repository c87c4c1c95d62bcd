// Stand-in for the part of the Unity player that a host drives: the build list of scenes, scene
// loading, the frame loop (Awake, Start, Update, Invoke, animation events, OnRenderImage, Destroy)
// and the input of a frame. The host program and the tests call it; the game's scripts never do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Timer { public MonoBehaviour target; public string method; public float due; public float repeat; }
        class AnimationEventCall { public Animator animator; public string method; public float due; }
        class Scene { public int index; public string name; public Action build; }

        public const float FrameStep = 1f / 30f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<AnimationEventCall> animationEvents = new List<AnimationEventCall>();
        static readonly Dictionary<Object, float> toDestroy = new Dictionary<Object, float>();
        static readonly List<Scene> scenes = new List<Scene>();
        static Scene pendingLoad;

        internal static bool Building;
        internal static int LoadedIndex = -1;
        internal static string LoadedName = "";
        internal static float LevelLoadTime;

        /// Exceptions thrown by the scripts' messages; as in the player, each is logged and the frame goes on.
        public static readonly List<Exception> Errors = new List<Exception>();

        /// URLs passed to Application.OpenURL, in order.
        public static readonly List<string> OpenedUrls = new List<string>();

        /// Where PlayerPrefs are read at Boot and written at Quit; null keeps them in memory only.
        public static string PrefsPath;

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static IEnumerable<GameObject> LiveObjects() { return objects.Where(go => !go.destroyed && !go.asset).ToList(); }

        /// Keeps an object out of the scene as a prefab: never found, awoken or destroyed by a load.
        public static GameObject MakePrefab(GameObject go)
        {
            go.asset = true;
            foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
            return go;
        }

        public static void AddScene(int index, string name, Action build)
        {
            scenes.RemoveAll(s => s.index == index);
            scenes.Add(new Scene { index = index, name = name, build = build });
        }

        /// Forgets every object, timer and scene load, and resets time and input, for a fresh start.
        public static void Reset()
        {
            foreach (GameObject go in objects.ToList()) DestroyNow(go); timers.Clear(); animationEvents.Clear(); toDestroy.Clear();
            pendingLoad = null; LoadedIndex = -1; LoadedName = ""; LevelLoadTime = 0;
            Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1;
            Input.Clear();
            OpenedUrls.Clear();
            Errors.Clear();
        }

        /// Starts the player: reads PlayerPrefs from PrefsPath and loads the scene at once, as the
        /// first scene of a launch (no OnLevelWasLoaded).
        public static void Boot(object scene)
        {
            PlayerPrefs.Load(PrefsPath);
            Load(FindScene(scene), false);
        }

        /// Saves PlayerPrefs to PrefsPath, as the player does when the application quits.
        public static void Quit() { PlayerPrefs.Save(PrefsPath); }

        internal static void RequestLoad(object scene) { pendingLoad = FindScene(scene); }

        static Scene FindScene(object scene)
        {
            Scene found = scene is int i ? scenes.FirstOrDefault(s => s.index == i) : scenes.FirstOrDefault(s => s.name == (string)scene);
            if (found == null) throw new ArgumentException("Scene '" + scene + "' is not in the build list");
            return found;
        }

        static void Load(Scene scene, bool sendLoaded)
        {
            foreach (GameObject go in LiveObjects().Where(g => !g.transform.Root.gameObject.persistent)) DestroyNow(go);
            LoadedIndex = scene.index;
            LoadedName = scene.name;
            LevelLoadTime = Time.time;
            Building = true;
            try { scene.build(); }
            finally { Building = false; }
            foreach (GameObject go in LiveObjects()) go.ActivateTree();
            if (!sendLoaded) return;
            foreach (MonoBehaviour mb in Behaviours().Where(b => b.gameObject.activeInHierarchy)) mb.Send("OnLevelWasLoaded", scene.index);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return LiveObjects().SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();
        }

        static bool Alive(Component c) { return !c.destroyed && !c.gameObject.destroyed; }

        /// Runs one frame of FrameStep seconds of game time (scaled by Time.timeScale).
        public static void Frame() { Frame(null); }

        /// A frame whose input, if any, reaches the scene after every Start and Update, as the
        /// player's event system delivers it.
        static void Frame(Action input)
        {
            Time.deltaTime = FrameStep * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (!Alive(mb) || !mb.awoken || mb.started || !mb.enabled || !mb.gameObject.activeInHierarchy) continue;
                mb.started = true;
                mb.Send("Start");
            }
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (Alive(mb) && mb.started && mb.enabled && mb.gameObject.activeInHierarchy) mb.Send("Update");
            }
            input?.Invoke();
            RunTimers();
            RunAnimationEvents();
            Render();
            foreach (var pair in toDestroy.Where(p => p.Value <= Time.time).ToList())
            {
                toDestroy.Remove(pair.Key);
                DestroyNow(pair.Key);
            }
            Input.EndFrame();
            if (pendingLoad != null)
            {
                Scene next = pendingLoad;
                pendingLoad = null;
                Load(next, true);
            }
        }

        /// Runs frames until the given seconds of frame time have passed.
        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameStep); i++) Frame();
        }

        static void RunTimers()
        {
            while (true)
            {
                Timer due = timers.Where(t => t.due <= Time.time).OrderBy(t => t.due).FirstOrDefault();
                if (due == null) return;
                if (due.repeat > 0) due.due += due.repeat; else timers.Remove(due);
                if (Alive(due.target)) InvokeByName(due.target, due.method);
            }
        }

        static void InvokeByName(MonoBehaviour target, string method)
        {
            if (!target.Send(method)) Debug.Log("Trying to Invoke method: " + target.GetType().Name + "." + method + " couldn't be called.");
        }

        static void RunAnimationEvents()
        {
            foreach (AnimationEventCall e in animationEvents.Where(a => a.due <= Time.time).OrderBy(a => a.due).ToList())
            {
                animationEvents.Remove(e);
                if (!Alive(e.animator) || !e.animator.gameObject.activeInHierarchy) continue;
                foreach (MonoBehaviour mb in e.animator.gameObject.components.OfType<MonoBehaviour>().ToList()) mb.Send(e.method);
            }
        }

        static void Render()
        {
            RenderTexture source = new RenderTexture(1080, 1920, 24), destination = new RenderTexture(1080, 1920, 24);
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (Alive(mb) && mb.enabled && mb.gameObject.activeInHierarchy && mb.GetComponent<Camera>() != null)
                    mb.Send("OnRenderImage", source, destination);
            }
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float delay, float repeat)
        {
            timers.Add(new Timer { target = target, method = method, due = Time.time + delay, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            timers.RemoveAll(t => t.target == target && (method == null || t.method == method));
        }

        internal static void PlayClip(Animator animator, List<KeyValuePair<float, string>> clip)
        {
            foreach (var e in clip) animationEvents.Add(new AnimationEventCall { animator = animator, method = e.Value, due = Time.time + e.Key });
        }

        internal static void ScheduleDestroy(Object obj, float when)
        {
            if (!toDestroy.ContainsKey(obj)) toDestroy[obj] = when;
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (Component c in go.components) { c.destroyed = true; timers.RemoveAll(t => t.target == c); }
                go.destroyed = true;
                if (go.transform.parent != null) go.transform.SetParent(null);
                objects.Remove(go);
            }
            else
            {
                obj.destroyed = true;
                timers.RemoveAll(t => t.target == obj);
            }
        }

        /// Sends OnApplicationPause(paused) to every active behaviour, as the player does when the app
        /// goes to the background and back.
        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in Behaviours().Where(b => b.gameObject.activeInHierarchy)) mb.Send("OnApplicationPause", paused);
        }

        /// Runs a frame that clicks a button: its onClick listeners run if it is active and enabled, so a
        /// newly loaded scene has run its Start and Update first; as in the player, an exception is
        /// logged and the game goes on.
        public static bool Click(GameObject go)
        {
            bool clicked = false;
            Frame(() => clicked = Press(go));
            return clicked;
        }

        static bool Press(GameObject go)
        {
            UI.Button button = go == null ? null : go.GetComponent<UI.Button>();
            if (button == null || !go.activeInHierarchy || !button.enabled || !button.interactable) return false;
            try { button.onClick.Invoke(); }
            catch (Exception e) { Errors.Add(e); Console.Error.WriteLine(e); }
            return true;
        }

        public static IEnumerable<GameObject> Objects() { return LiveObjects().Where(go => go.activeInHierarchy); }
    }
}
