// Stand-in for the Unity engine: the frame loop that Unity's player runs, and the engine's state.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<KeyValuePair<float, Object>> delayedDestroy = new List<KeyValuePair<float, Object>>();
        private static readonly Queue<Action> posted = new Queue<Action>();

        /// <summary>Set by Application.Quit(); the host ends its loop.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs one frame: Time, pending Start, Update, coroutines, LateUpdate, end of frame, destroys; then clears one-frame input.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            RunPosted();
            var snapshot = behaviours.ToArray();
            foreach (var b in snapshot) if (!b.started && b.isActiveAndEnabled) b.RunStart();
            foreach (var b in snapshot) if (b.started && b.isActiveAndEnabled) b.CallMessage("Update");
            foreach (var c in coroutines.ToArray()) if (c.Ready(false)) c.Step(false);
            foreach (var b in snapshot) if (b.started && b.isActiveAndEnabled) b.CallMessage("LateUpdate");
            foreach (var c in coroutines.ToArray()) if (c.Ready(true)) c.Step(true);
            for (int i = delayedDestroy.Count - 1; i >= 0; i--)
                if (delayedDestroy[i].Key <= Time.time) { Object.Destroy(delayedDestroy[i].Value); delayedDestroy.RemoveAt(i); }
            ProcessDestroys();
            coroutines.RemoveAll(c => c.done);
            behaviours.RemoveAll(b => b.destroyed);
            Input.EndFrame();
        }

        private static void ProcessDestroys()
        {
            while (pendingDestroy.Count > 0)
            {
                var list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in list) if (o != null) o.DestroyNow();
            }
        }

        internal static void DelayedDestroy(Object o, float t) { delayedDestroy.Add(new KeyValuePair<float, Object>(Time.time + t, o)); }

        /// <summary>Runs an action on the main thread at the start of the next frame (callbacks of background work).</summary>
        internal static void Post(Action a) { lock (posted) posted.Enqueue(a); }

        private static void RunPosted()
        {
            while (true)
            {
                Action a;
                lock (posted) { if (posted.Count == 0) return; a = posted.Dequeue(); }
                try { a(); } catch (Exception e) { Debug.LogException(e); }
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, System.Collections.IEnumerator routine)
        {
            foreach (var c in coroutines) if (c.owner == (object)owner && (routine == null || c.routine == routine)) c.done = true;
        }

        /// <summary>Destroys every object and clears all engine state, so an app can boot again in the same process.</summary>
        public static void Reset()
        {
            foreach (var go in sceneObjects.ToArray()) if (go != null && go.transform.parent == null) Object.DestroyImmediate(go);
            foreach (var go in sceneObjects.ToArray()) if (go != null) Object.DestroyImmediate(go);
            sceneObjects.Clear(); behaviours.Clear(); coroutines.Clear(); pendingDestroy.Clear(); delayedDestroy.Clear();
            lock (posted) posted.Clear();
            Resources.Clear();
            PlayerPrefs.ClearCache();
            Time.Reset();
            Input.Reset();
            RenderTexture.active = null;
            Screen.width = 1920; Screen.height = 1080;
            SceneManagement.SceneManager.Reset();
            QuitRequested = false;
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static float timeSinceLevelLoad => time;
        public static float smoothDeltaTime => deltaTime;
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt; unscaledTime += dt; realtimeSinceStartup += dt;
            deltaTime = dt * timeScale; time += deltaTime;
        }

        internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = realtimeSinceStartup = 0; frameCount = 0; timeScale = 1f; }
    }
}
