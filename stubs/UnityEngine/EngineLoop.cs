// Stands in for the Unity engine: its frame loop (the host's part, EngineLoop) and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's player loop, driven by the host. Objects made outside a frame wait for the next
    /// RunFrame to be awoken, so the host can set their fields first (the engine reads those from the
    /// scene before Awake); inside a frame AddComponent, Instantiate and SetActive(true) awake at once.
    /// Each frame: Awake/OnEnable of new objects, Start, Update, coroutines, LateUpdate, then the
    /// objects destroyed during the frame go.
    /// </summary>
    public static class EngineLoop
    {
        private static readonly List<GameObject> scene = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Seconds of game time each frame advances (unless Time.captureFramerate is set).</summary>
        public static float FrameStep = 1f / 60f;

        /// <summary>True while RunFrame runs.</summary>
        public static bool InFrame { get; private set; }

        /// <summary>The folder Resources.Load reads (default: 002_RKY011/Resources above the current or the program's folder).</summary>
        public static string ResourcesRoot
        {
            get { return Resources.Root; }
            set { Resources.Root = value; Resources.ClearCache(); }
        }

        /// <summary>The folder of the run: persistentDataPath, streamingAssetsPath and PlayerPrefs live here (default ./run).</summary>
        public static string DataRoot
        {
            get { return Application.DataRoot; }
            set { Application.DataRoot = value; PlayerPrefs.Reload(); }
        }

        /// <summary>Seeds UnityEngine.Random.</summary>
        public static void Seed(int seed) { Random.rng = new System.Random(seed); }

        /// <summary>Runs one frame.</summary>
        public static void RunFrame()
        {
            InFrame = true;
            try
            {
                float step = Time.captureFramerate > 0 ? 1f / Time.captureFramerate : FrameStep;
                Time.frameCount++;
                if (Time.frameCount > 1)
                {
                    Time.realtimeSinceStartup += step;
                    Time.time += step * Time.timeScale;
                }
                Time.deltaTime = step * Time.timeScale;

                foreach (MonoBehaviour mb in behaviours.ToList())
                {
                    if (!mb.awoken && mb.IsAlive && mb.go.activeInHierarchy) Awake(mb);
                }
                bool startedAny = true;
                while (startedAny)
                {
                    startedAny = false;
                    foreach (MonoBehaviour mb in behaviours.ToList())
                    {
                        if (!mb.awoken || mb.started || !mb.isActiveAndEnabled) continue;
                        mb.started = startedAny = true;
                        if (Send(mb, "Start") is IEnumerator routine) StartCoroutine(mb, routine, "Start");
                    }
                }
                SendToRunning("Update");
                RunCoroutines();
                SendToRunning("LateUpdate");
                DestroyQueued();
            }
            finally
            {
                InFrame = false;
            }
        }

        /// <summary>Forgets every object, coroutine, loaded asset and clock value (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in scene)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            scene.Clear();
            behaviours.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            Resources.ClearCache();
            PlayerPrefs.Reload();
            Time.frameCount = 0;
            Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0f;
            Time.timeScale = 1f;
            Time.captureFramerate = 0;
            InFrame = false;
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            return scene.Where(go => !go.destroyed).ToList();
        }

        internal static void Register(GameObject go) { scene.Add(go); }

        internal static void ComponentAdded(Component c, bool awakeNow)
        {
            if (!(c is MonoBehaviour mb)) return;
            behaviours.Add(mb);
            if (awakeNow && InFrame && mb.go.activeInHierarchy) Awake(mb);
        }

        /// <summary>Inside a frame, awakes the scripts of a new tree at once, as Instantiate does.</summary>
        internal static void AwakeTree(GameObject root)
        {
            if (InFrame && root.activeInHierarchy) Activate(root, true);
        }

        private static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Send(mb, "Awake");
            if (mb.enabled && mb.IsAlive && mb.go.activeInHierarchy) Enable(mb);
        }

        private static void Enable(MonoBehaviour mb)
        {
            if (mb.enableSent) return;
            mb.enableSent = true;
            Send(mb, "OnEnable");
        }

        private static void Disable(MonoBehaviour mb)
        {
            if (!mb.enableSent) return;
            mb.enableSent = false;
            Send(mb, "OnDisable");
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.go == null || mb.go.isAsset || !mb.awoken || !mb.go.activeInHierarchy) return;
            if (mb.enabled) Enable(mb); else Disable(mb);
        }

        /// <summary>An object became active or inactive in the hierarchy: its scripts and its active children's hear of it.</summary>
        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (nowActive) Activate(go, true);
            else Deactivate(go, true);
        }

        private static void Activate(GameObject go, bool isRoot)
        {
            if (!isRoot && !go.activeSelf) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (!mb.IsAlive || !go.activeInHierarchy) continue;
                if (!mb.awoken) { if (InFrame) Awake(mb); }
                else if (mb.enabled) Enable(mb);
            }
            foreach (Transform child in go.transform.children.ToList()) Activate(child.gameObject, false);
        }

        private static void Deactivate(GameObject go, bool isRoot)
        {
            if (!isRoot && !go.activeSelf) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                Disable(mb);
                StopCoroutines(mb, co => true);
            }
            foreach (Transform child in go.transform.children.ToList()) Deactivate(child.gameObject, false);
        }

        private static void SendToRunning(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToList())
            {
                if (mb.started && mb.isActiveAndEnabled) Send(mb, message);
            }
        }

        /// <summary>Calls the script's parameterless method of that name; an exception is logged, as the engine does.</summary>
        private static object Send(MonoBehaviour mb, string message)
        {
            Type type = mb.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                messages[(type, message)] = method;
            }
            if (method == null) return null;
            try
            {
                return method.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.IsAlive || !owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, routine = routine, methodName = methodName ?? MethodNameOf(routine) };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        /// <summary>"IdleAction" for the compiler's "&lt;IdleAction&gt;d__12".</summary>
        private static string MethodNameOf(IEnumerator routine)
        {
            string n = routine.GetType().Name;
            int close = n.IndexOf('>');
            return n.StartsWith("<") && close > 0 ? n.Substring(1, close - 1) : n;
        }

        /// <summary>Runs the coroutine to its next yield and records what it waits for.</summary>
        private static void Step(Coroutine co)
        {
            while (!co.done)
            {
                bool more;
                try
                {
                    more = co.routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    more = false;
                }
                if (co.done) return;
                if (!more)
                {
                    Finish(co);
                    return;
                }
                object current = co.routine.Current;
                co.readyFrame = Time.frameCount + 1;
                co.readyTime = float.NegativeInfinity;
                co.readyWhen = null;
                if (current is IEnumerator nested) current = StartCoroutine(co.owner, nested, null);
                if (current is Coroutine child)
                {
                    if (child.done) continue;
                    co.waitingOn = child;
                    child.waiters.Add(co);
                }
                else if (current is WaitForSeconds wait) co.readyTime = Time.time + wait.seconds;
                else if (current is WWW www) co.readyWhen = () => www.isDone;
                else if (current is AsyncOperation op) co.readyWhen = () => op.isDone;
                return;
            }
        }

        /// <summary>A coroutine ran to its end: those that wait on it go on at once.</summary>
        private static void Finish(Coroutine co)
        {
            co.done = true;
            foreach (Coroutine waiter in co.waiters.ToList())
            {
                if (waiter.done || waiter.waitingOn != co) continue;
                waiter.waitingOn = null;
                Step(waiter);
            }
        }

        /// <summary>Stops the owner's coroutines that match; whatever waits on them waits on.</summary>
        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> match)
        {
            foreach (Coroutine co in coroutines)
            {
                if (co.owner == (object)owner && !co.done && match(co)) co.done = true;
            }
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || co.waitingOn != null) continue;
                if (!co.owner.IsAlive || !co.owner.go.activeInHierarchy) { co.done = true; continue; }
                if (Time.frameCount < co.readyFrame || Time.time < co.readyTime) continue;
                if (co.readyWhen != null && !co.readyWhen()) continue;
                Step(co);
            }
            coroutines.RemoveAll(co => co.done);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        private static void DestroyQueued()
        {
            while (destroyQueue.Count > 0)
            {
                List<Object> batch = destroyQueue.ToList();
                destroyQueue.Clear();
                foreach (Object obj in batch) DestroyNow(obj);
            }
            scene.RemoveAll(go => go.destroyed);
            behaviours.RemoveAll(mb => !mb.IsAlive);
        }

        private static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                DestroyTree(go);
                go.transform.Detach();
            }
            else if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb) Retire(mb);
                c.destroyed = true;
                if (c.go != null) c.go.components.Remove(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.components.ToList())
            {
                if (c is MonoBehaviour mb) Retire(mb);
                c.destroyed = true;
            }
            foreach (Transform child in go.transform.children.ToList()) DestroyTree(child.gameObject);
            go.destroyed = true;
        }

        private static void Retire(MonoBehaviour mb)
        {
            if (mb.destroyed) return;
            Disable(mb);
            if (mb.awoken) Send(mb, "OnDestroy");
            StopCoroutines(mb, co => true);
        }
    }

    /// <summary>The clock. It is a simulated one: each RunFrame advances it by the host's fixed step.</summary>
    public static class Time
    {
        public static int frameCount { get; internal set; }

        public static float deltaTime { get; internal set; }

        /// <summary>Scaled game time since the start.</summary>
        public static float time { get; internal set; }

        /// <summary>Unscaled time since the start, advanced by the frame step (not the wall clock), so runs repeat.</summary>
        public static float realtimeSinceStartup { get; internal set; }

        public static float timeScale { get; set; } = 1f;

        /// <summary>When above 0, each frame advances time by exactly 1/captureFramerate.</summary>
        public static int captureFramerate { get; set; }

        public static float maximumDeltaTime { get; set; } = 1f / 3f;
    }
}
