// Stand-in for the StandaloneFileBrowser plug-in (SFB): no dialog is shown; a file panel returns the path
// the host queued with its `file` command, or none (cancelled).
using System.Collections.Generic;

namespace SFB
{
    public struct ExtensionFilter
    {
        public string Name;
        public string[] Extensions;

        public ExtensionFilter(string filterName, params string[] filterExtensions)
        {
            Name = filterName;
            Extensions = filterExtensions;
        }
    }

    public static class StandaloneFileBrowser
    {
        private static readonly Queue<string> sQueued = new Queue<string>();

        /// <summary>Called by the host: the next file panel returns this path.</summary>
        public static void Queue(string path)
        {
            sQueued.Enqueue(path);
        }

        public static string[] OpenFilePanel(string title, string directory, ExtensionFilter[] extensions, bool multiselect)
        {
            return sQueued.Count > 0 ? new[] { sQueued.Dequeue() } : new string[0];
        }
    }
}
