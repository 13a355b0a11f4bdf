// Stand-in for the Unity engine's player loop: the host (the example and the tests) plays frames
// through this class and starts afresh with Reset. A frame is 0.02 s of unscaled time; its order is
// Start, FixedUpdate, Update, due invokes, coroutines, then destroys and a pending scene load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public string name;
            public double resumeAt;
            public int frame;
        }

        internal class Invoke
        {
            public MonoBehaviour owner;
            public string method;
            public double next;
            public float rate;
        }

        const double Step = 0.02;
        const double Epsilon = 1e-6;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<Invoke> invokes = new List<Invoke>();
        internal static readonly List<AsyncOperation> loading = new List<AsyncOperation>();
        internal static string sceneName = "";
        internal static string pendingScene;
        internal static double time;
        static double fixedTime;
        static int frameCount;

        /// <summary>
        /// The scenes of the build, by build index, as Build Settings would list them.
        /// </summary>
        public static readonly List<string> BuildScenes = new List<string>();

        /// <summary>
        /// Empties the scene, PlayerPrefs, timers, time scale and the stand-ins' shared objects, and
        /// opens the named scene.
        /// </summary>
        public static void Reset(string scene = "")
        {
            objects.Clear();
            destroying.Clear();
            routines.Clear();
            invokes.Clear();
            loading.Clear();
            BuildScenes.Clear();
            PlayerPrefs.DeleteAll();
            sceneName = scene;
            pendingScene = null;
            time = fixedTime = 0;
            frameCount = 0;
            Time.timeScale = 1f;
            Time.deltaTime = 0f;
            AudioListener.pause = false;
            RCC_Settings.Instance = new RCC_Settings();
            RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
        }

        public static void Run(double seconds)
        {
            for (int i = 0; i < Math.Round(seconds / Step); i++) Frame();
        }

        public static void Frame()
        {
            frameCount++;
            // Each frame adds exactly Step times timeScale, so at scale 1 every frame runs exactly
            // one FixedUpdate. Unity's frame time varies, so it runs a varying number of fixed
            // steps per frame.
            double scaled = Step * Time.timeScale;
            time += scaled;

            // Start is the first message a component gets here. This loop sends no Awake, OnEnable
            // or OnDisable, unlike Unity.
            foreach (MonoBehaviour b in Behaviours().Where(b => !b.started))
            {
                if (!Active(b)) continue;
                b.started = true;
                Send(b, "Start");
            }

            fixedTime += scaled;
            Time.deltaTime = Time.fixedDeltaTime;
            while (fixedTime >= Step - Epsilon)
            {
                fixedTime -= Step;
                Call("FixedUpdate");
            }

            Time.deltaTime = (float)scaled;
            Call("Update");

            foreach (Invoke invoke in invokes.ToArray())
            {
                if (time < invoke.next - Epsilon || !invokes.Contains(invoke)) continue;
                invoke.next += invoke.rate;
                if (Active(invoke.owner)) Send(invoke.owner, invoke.method);
            }

            foreach (Routine r in routines.ToArray())
            {
                if (r.frame < frameCount && time >= r.resumeAt - Epsilon && routines.Contains(r)) Resume(r);
            }

            foreach (GameObject go in destroying.ToArray()) Remove(go);
            destroying.Clear();

            foreach (AsyncOperation op in loading.ToArray())
            {
                // Progress climbs a fixed 0.3 a frame and holds at 0.9 until allowSceneActivation,
                // so an allowed load is done on its third frame (0.3, 0.6, 0.9). Unity's progress
                // follows the real load.
                op.progress = Math.Min(0.9f, op.progress + 0.3f);
                if (op.progress == 0.9f && op.allowSceneActivation)
                {
                    op.isDone = true;
                    op.progress = 1f;
                    pendingScene = op.scene;
                }
            }

            if (pendingScene != null)
            {
                // There is no DontDestroyOnLoad here, so no object survives a scene change, unlike
                // Unity, where marked objects do.
                foreach (GameObject go in objects.ToArray()) Remove(go);
                loading.Clear();
                sceneName = pendingScene;
                pendingScene = null;
            }
        }

        internal static AsyncOperation LoadAsync(string scene)
        {
            AsyncOperation op = new AsyncOperation { scene = scene };
            loading.Add(op);
            return op;
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            Routine r = new Routine { owner = owner, routine = routine, name = name };
            routines.Add(r);
            Resume(r);
        }

        /// <summary>
        /// Calls a message by name, private ones included, as Unity finds them.
        /// </summary>
        internal static object Send(MonoBehaviour behaviour, string method, params object[] args)
        {
            MethodInfo m = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return null;
            return m.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
        }

        static void Resume(Routine r)
        {
            r.frame = frameCount;
            if (!r.routine.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            WaitForSeconds wait = r.routine.Current as WaitForSeconds;
            r.resumeAt = wait == null ? 0 : time + wait.seconds;
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
        }

        static bool Active(MonoBehaviour b)
        {
            return b && b.gameObject.activeInHierarchy;
        }

        static void Call(string message)
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                if (b.started && Active(b)) Send(b, message);
            }
        }

        static void Remove(GameObject go)
        {
            for (int i = go.transform.childCount - 1; i >= 0; i--) Remove(go.transform.GetChild(i).gameObject);
            go.transform.SetParent(null);
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            objects.Remove(go);
            routines.RemoveAll(r => r.owner.gameObject == go);
            invokes.RemoveAll(i => i.owner.gameObject == go);
        }
    }
}
