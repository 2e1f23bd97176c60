// Most callers write Logger unqualified; this makes Scripts_Common.Logger resolve for all of them.
global using Scripts_Common;
using System;
using UnityEngine;

namespace Scripts_Common
{
    /// <summary>
    /// The app's log: each line goes to the Unity console through Debug.Log* and, with its time, to
    /// the log file that LoggerTool keeps under Application.persistentDataPath.
    /// </summary>
    public static class Logger
    {
        public static void Log(object message)
        {
            Debug.Log(message);
            LoggerTool.Write("I", message);
        }

        public static void LogError(object message)
        {
            Debug.LogError(message);
            LoggerTool.Write("E", message);
        }

        public static void LogException(Exception exception)
        {
            Debug.LogException(exception);
            LoggerTool.Write("X", exception);
        }
    }
}
