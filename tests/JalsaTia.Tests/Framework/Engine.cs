using System;
using System.IO;
using JalsaTia.Scripts;
using UnityEngine;

// The engine stand-in keeps its state in statics, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JalsaTia.Tests
{
    /// <summary>
    /// Resets the engine stand-in between tests and runs frames, as the host example does.
    /// </summary>
    internal static class Engine
    {
        public const float Step = 0.02f;

        static Engine()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jalsatia-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dir);
        }

        public static void Reset()
        {
            EngineLoop.Reset();
        }

        /// <summary>
        /// Resets the engine, builds the boot scene's Canvas with its Camera and starts the UI
        /// the way the app's entry does.
        /// </summary>
        public static void BootUI()
        {
            Reset();
            GameObject canvas = new GameObject("Canvas");
            canvas.AddComponent<Canvas>();
            GameObject camera = new GameObject("Camera");
            camera.AddComponent<Camera>();
            camera.transform.SetParent(canvas.transform, false);
            VSingleton<GameSystem>.Instance.Init();
            VSingleton<GameControl>.Instance.Init();
            SQSingleton<TipsControler>.Instance.Init();
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                EngineLoop.RunFrame(Step);
            }
        }

        /// <summary>
        /// The component T at path under the shown panel named panelName.
        /// </summary>
        public static T Find<T>(string panelName, string path) where T : Component
        {
            return GameObject.Find(panelName).transform.Find(path).GetComponent<T>();
        }
    }
}
