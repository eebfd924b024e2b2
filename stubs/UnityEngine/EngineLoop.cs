// Stand-in for the Unity engine (not Unity): the frame loop and the scripts' lifecycle. The host (player/, tests) drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// The host's part of the engine: runs frames (FixedUpdate, Update, coroutines, destroys, scene loads)
    /// and calls Awake, OnEnable, Start, OnDisable and OnDestroy by Unity's rules.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>
        /// Every frame is exactly this many seconds of simulated real time, 50 frames a second,
        /// whereas Unity's frame length follows the real clock.
        /// </summary>
        public const float FrameTime = 0.02f;

        private static readonly List<GameObject> roots = new();
        private static readonly List<MonoBehaviour> behaviours = new();
        private static readonly List<Object> pendingDestroys = new();
        private static double time, fixedTime, realtime;

        internal static bool Loading;

        public static bool InFrame { get; private set; }

        public static IReadOnlyList<GameObject> Roots => roots;

        internal static void AddRoot(GameObject go) => roots.Add(go);

        internal static void RemoveRoot(GameObject go) => roots.Remove(go);

        internal static void Register(MonoBehaviour behaviour) => behaviours.Add(behaviour);

        /// <summary>
        /// Runs frames for the given seconds of real time.
        /// </summary>
        public static void Run(float seconds)
        {
            int frames = Mathf.RoundToInt(seconds / FrameTime);
            for (int i = 0; i < frames; i++)
                RunFrame();
        }

        public static void RunFrame()
        {
            InFrame = true;
            Time.frameCount++;
            // Real time is counted from frames run, not read from the wall clock as in Unity, so
            // real-time waits and audio positions advance only as frames are run.
            realtime += FrameTime;
            Time.unscaledDeltaTime = FrameTime;
            Time.realtimeSinceStartup = (float)realtime;
            float delta = Mathf.Min(FrameTime * Time.timeScale, Time.maximumDeltaTime);
            time += delta;

            StartPending();
            // Each fixed step only runs pending Starts and FixedUpdate; no physics simulation or
            // collision and trigger messages follow it, as they would in Unity.
            while (fixedTime + Time.fixedDeltaTime <= time + 1e-6)
            {
                fixedTime += Time.fixedDeltaTime;
                Time.time = (float)fixedTime;
                Time.deltaTime = Time.fixedDeltaTime;
                StartPending();
                foreach (MonoBehaviour behaviour in Live())
                    Messages.Call(Messages.For(behaviour).FixedUpdate);
            }

            Time.time = (float)time;
            Time.deltaTime = delta;
            StartPending();
            foreach (MonoBehaviour behaviour in Live())
                Messages.Call(Messages.For(behaviour).Update);

            Coroutines.StepFrame();
            UIElements.UIElementsRuntime.Update();
            Coroutines.StepEndOfFrame();

            foreach (Object obj in pendingDestroys.ToList())
                DestroyNow(obj);
            pendingDestroys.Clear();
            SceneManager.LoadPending();
            Input.EndFrame();
            InFrame = false;
        }

        private static IEnumerable<MonoBehaviour> Live() =>
            behaviours.ToList().Where(b => !b.destroyed && b.started && b.enabled && b.gameObject.activeInHierarchy);

        /// <summary>
        /// Start runs once, before a behaviour's first FixedUpdate or Update.
        /// </summary>
        private static void StartPending()
        {
            List<MonoBehaviour> pending;
            while ((pending = behaviours.Where(b => !b.started && b.awoken && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToList()).Count > 0)
            {
                foreach (MonoBehaviour behaviour in pending)
                {
                    if (behaviour.started || behaviour.destroyed)
                        continue;
                    behaviour.started = true;
                    Messages.Call(Messages.For(behaviour).Start);
                }
            }
        }

        /// <summary>
        /// Awake and OnEnable for the scripts of an object tree that has become active.
        /// </summary>
        internal static void Activate(GameObject go)
        {
            if (Loading || go.destroyed || !go.activeInHierarchy)
                return;
            foreach (Component component in go.components.ToList())
            {
                if (component is not MonoBehaviour behaviour || behaviour.destroyed)
                    continue;
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    Messages.Call(Messages.For(behaviour).Awake);
                }
                if (!behaviour.destroyed && behaviour.enabled && !behaviour.enabledCalled && go.activeInHierarchy)
                {
                    behaviour.enabledCalled = true;
                    Messages.Call(Messages.For(behaviour).OnEnable);
                }
            }
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf)
                    Activate(child.gameObject);
        }

        /// <summary>
        /// OnDisable for the scripts of an object tree that has become inactive; their coroutines stop.
        /// </summary>
        internal static void Deactivate(GameObject go)
        {
            foreach (Component component in go.components.ToList())
            {
                if (component is MonoBehaviour behaviour)
                {
                    Disable(behaviour);
                    Coroutines.StopAll(behaviour);
                }
            }
            foreach (Transform child in go.transform)
                Deactivate(child.gameObject);
        }

        private static void Disable(MonoBehaviour behaviour)
        {
            if (!behaviour.enabledCalled)
                return;
            behaviour.enabledCalled = false;
            Messages.Call(Messages.For(behaviour).OnDisable);
        }

        internal static void EnabledChanged(MonoBehaviour behaviour)
        {
            if (behaviour.enabled)
                Activate(behaviour.gameObject);
            else
                Disable(behaviour);
        }

        internal static void ScheduleDestroy(Object obj)
        {
            if (obj != null && !pendingDestroys.Contains(obj))
                pendingDestroys.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null)
                return;
            switch (obj)
            {
                case GameObject go:
                    go.transform.DetachFromParent();
                    DestroyTree(go);
                    break;
                case Transform:
                    Debug.LogError("Can't destroy Transform component.");
                    break;
                case Component component:
                    DestroyComponent(component);
                    component.gameObject.components.Remove(component);
                    break;
                default:
                    // Other objects, such as ScriptableObjects, are only marked destroyed and get
                    // no OnDisable or OnDestroy, unlike Unity, which calls both on a destroyed
                    // ScriptableObject.
                    obj.destroyed = true;
                    break;
            }
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component component in go.components.ToList())
                DestroyComponent(component);
            foreach (Transform child in go.transform)
                DestroyTree(child.gameObject);
            go.destroyed = true;
        }

        private static void DestroyComponent(Component component)
        {
            if (component is MonoBehaviour behaviour && !behaviour.destroyed)
            {
                Disable(behaviour);
                Coroutines.StopAll(behaviour);
                if (behaviour.awoken)
                    Messages.Call(Messages.For(behaviour).OnDestroy);
                behaviours.Remove(behaviour);
            }
            component.destroyed = true;
        }

        /// <summary>
        /// Destroys every object that a scene load destroys: all but those kept by DontDestroyOnLoad.
        /// </summary>
        internal static void DestroySceneObjects()
        {
            foreach (GameObject root in roots.Where(r => !r.keptOnLoad).ToList())
                DestroyNow(root);
        }

        /// <summary>
        /// Objects made while a scene is built wake up together once it is built, as in a scene load.
        /// </summary>
        internal static void FinishLoading()
        {
            Loading = false;
            foreach (GameObject root in roots.ToList())
                Activate(root);
        }

        /// <summary>
        /// Destroys everything and sets time, input and settings back to a fresh start (for tests).
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject root in roots.ToList())
                DestroyNow(root);
            roots.Clear();
            behaviours.Clear();
            pendingDestroys.Clear();
            Coroutines.Clear();
            UIElements.UIElementsRuntime.Clear();
            time = fixedTime = realtime = 0;
            Time.Reset();
            Input.Reset();
            Loading = false;
            SceneManager.Reset();
            PlayerPrefs.DeleteAll();
            AudioListener.volume = 1;
            Screen.Reset();
        }
    }
}
