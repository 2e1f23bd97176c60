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

        /// <summary>Set by Application.Quit(); the host ends its loop.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs one frame: Time, pending Start, physics, Update, coroutines, LateUpdate, end of frame, destroys; then clears one-frame input.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            var snapshot = behaviours.ToArray();
            foreach (var b in snapshot) if (!b.started && b.isActiveAndEnabled) b.RunStart();
            Rigidbody2D.Simulate(Time.deltaTime);
            // Only Start, Update and LateUpdate reach behaviours here; Unity also sends
            // FixedUpdate on its fixed timestep, and this loop never calls it.
            foreach (var b in snapshot) if (b.started && b.isActiveAndEnabled) b.CallMessage("Update");
            foreach (var c in coroutines.ToArray()) if (c.Ready(false)) c.Step(false);
            foreach (var b in snapshot) if (b.started && b.isActiveAndEnabled) b.CallMessage("LateUpdate");
            foreach (var c in coroutines.ToArray()) if (c.Ready(true)) c.Step(true);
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

        internal static void StopCoroutines(MonoBehaviour owner, System.Collections.IEnumerator routine)
        {
            foreach (var c in coroutines) if (c.owner == (object)owner && (routine == null || c.routine == routine)) c.done = true;
        }

        /// <summary>Destroys every object and clears all engine state, so an app can boot again in the same process.</summary>
        public static void Reset()
        {
            foreach (var go in sceneObjects.ToArray()) if (go != null && go.transform.parent == null) Object.DestroyImmediate(go);
            foreach (var go in sceneObjects.ToArray()) if (go != null) Object.DestroyImmediate(go);
            sceneObjects.Clear(); behaviours.Clear(); coroutines.Clear(); pendingDestroy.Clear();
            Resources.Clear();
            PlayerPrefs.ClearCache();
            Time.Reset();
            Input.Reset();
            RenderTexture.active = null;
            QuitRequested = false;
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float dt)
        {
            frameCount++;
            // Real time grows by the dt the host passes in, not by the wall clock as Unity's
            // realtimeSinceStartup does, so unscaled waits follow the host's frame times.
            realtimeSinceStartup += dt;
            deltaTime = dt * timeScale; time += deltaTime;
        }

        internal static void Reset() { time = deltaTime = realtimeSinceStartup = 0; frameCount = 0; timeScale = 1f; }
    }
}
