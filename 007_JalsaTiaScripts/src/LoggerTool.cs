using System;
using System.IO;
using UnityEngine;

namespace Scripts_Common
{
    /// <summary>
    /// Owns the log file, Application.persistentDataPath/Log/log.txt, opened on the first line
    /// written. Lines may come from the socket thread, so writes take a lock.
    /// </summary>
    public static class LoggerTool
    {
        private static readonly object sLock = new object();
        private static StreamWriter sWriter;

        public static void Write(string level, object message)
        {
            lock (sLock)
            {
                if (sWriter == null)
                {
                    string dir = Path.Combine(Application.persistentDataPath, "Log");
                    Directory.CreateDirectory(dir);
                    sWriter = new StreamWriter(Path.Combine(dir, "log.txt"), true);
                    sWriter.AutoFlush = true;
                }
                sWriter.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, message);
            }
        }

        /// <summary>
        /// Closes the file; a later line opens it again.
        /// </summary>
        public static void Close()
        {
            lock (sLock)
            {
                if (sWriter != null)
                {
                    sWriter.Close();
                    sWriter = null;
                }
            }
        }
    }
}
