// Stand-in for the Unity engine: UnityWebRequest and WWW handed on to System.Net (http) and the file system (file URLs), run off the main thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        /// <summary>
        /// Unity's Result also has DataProcessingError; this enum lacks it, so a request here ends
        /// only as Success, ConnectionError or ProtocolError.
        /// </summary>
        public enum Result { InProgress, Success, ConnectionError, ProtocolError }

        private Dictionary<string, string> responseHeaders;
        private volatile bool done;

        public string url { get; private set; }
        public DownloadHandler downloadHandler { get; private set; } = new DownloadHandler();
        public Result result { get; private set; } = Result.InProgress;
        public string error { get; private set; }
        public bool isDone => done;
        public bool isNetworkError => result == Result.ConnectionError;
        public bool isHttpError => result == Result.ProtocolError;

        public static UnityWebRequest Get(string uri) => new UnityWebRequest { url = uri };

        public string GetResponseHeader(string name)
        {
            if (responseHeaders == null) return null;
            foreach (var kv in responseHeaders) if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return null;
        }

        /// <summary>Starts the request on a worker thread; the operation is done when the answer is in.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                downloadHandler.data = Run(p => op.progressValue = p) ?? new byte[0];
                done = true;
                op.Finish();
            });
            return op;
        }

        private byte[] Run(Action<float> progress)
        {
            try
            {
                if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) || !url.Contains("://"))
                {
                    // "file:///" + an absolute path, as the callers build it
                    string path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? "/" + Uri.UnescapeDataString(url.Substring(5)).TrimStart('/') : url;
                    if (!File.Exists(path)) { result = Result.ConnectionError; error = "Cannot connect to destination host"; return null; }
                    var bytes = File.ReadAllBytes(path);
                    responseHeaders = new Dictionary<string, string> { { "Content-Length", bytes.Length.ToString() } };
                    result = Result.Success;
                    return bytes;
                }
                var req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException we) when (we.Response is HttpWebResponse r) { resp = r; }
                using (resp)
                {
                    responseHeaders = new Dictionary<string, string>();
                    foreach (string k in resp.Headers.AllKeys) responseHeaders[k] = resp.Headers[k];
                    long total = resp.ContentLength;
                    var ms = new MemoryStream();
                    using (var s = resp.GetResponseStream())
                    {
                        var buf = new byte[65536];
                        int n;
                        while ((n = s.Read(buf, 0, buf.Length)) > 0)
                        {
                            ms.Write(buf, 0, n);
                            if (total > 0) progress(Math.Min(1f, (float)ms.Length / total));
                        }
                    }
                    if ((int)resp.StatusCode >= 400) { result = Result.ProtocolError; error = "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.StatusDescription; }
                    else result = Result.Success;
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                result = Result.ConnectionError;
                error = "Cannot connect to destination host";
                return null;
            }
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
        public string text => data == null ? null : System.Text.Encoding.UTF8.GetString(data).TrimStart('\uFEFF');
    }
}

namespace UnityEngine
{
    /// <summary>The old download class: yielding it waits until the download is done.</summary>
    public class WWW : CustomYieldInstruction
    {
        private readonly Networking.UnityWebRequest request;
        public WWW(string url) { request = Networking.UnityWebRequest.Get(url); request.SendWebRequest(); }
        public override bool keepWaiting => !request.isDone;
        public bool isDone => request.isDone;
        public byte[] bytes => request.isDone ? request.downloadHandler.data : new byte[0];
    }
}
