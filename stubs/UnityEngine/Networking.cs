// Stand-in for the Unity engine: UnityWebRequest and WWW handed on to System.Net (http) and the file system (file URLs), run off the main thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }
        public const string kHttpVerbGET = "GET", kHttpVerbPOST = "POST";

        private readonly Dictionary<string, string> requestHeaders = new Dictionary<string, string>();
        private Dictionary<string, string> responseHeaders;
        private volatile bool done;
        private byte[] body;

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public Result result { get; private set; } = Result.InProgress;
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public bool isDone => done;
        public bool isNetworkError => result == Result.ConnectionError;
        public bool isHttpError => result == Result.ProtocolError;
        public float downloadProgress { get; private set; } = -1f;
        public float uploadProgress => done ? 1f : 0f;
        public ulong downloadedBytes { get; private set; }

        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        { this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler; }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        public static UnityWebRequest Post(string uri, string postData)
            => new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(System.Text.Encoding.UTF8.GetBytes(postData ?? "")) { contentType = "application/x-www-form-urlencoded" });

        public void SetRequestHeader(string name, string value) { requestHeaders[name] = value; }
        public string GetResponseHeader(string name)
        {
            if (responseHeaders == null) return null;
            foreach (var kv in responseHeaders) if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return null;
        }
        public Dictionary<string, string> GetResponseHeaders() => responseHeaders;

        /// <summary>Starts the request on a worker thread; the operation is done when the answer is in.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this };
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Run(p => op.progressValue = downloadProgress = p);
                downloadHandler?.Complete(body ?? new byte[0]);
                done = true;
                op.Finish();
            });
            return op;
        }

        private void Run(Action<float> progress)
        {
            try
            {
                if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) || !url.Contains("://"))
                {
                    string path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? "/" + Uri.UnescapeDataString(url.Substring(5)).TrimStart('/') : url;
                    if (!File.Exists(path)) { result = Result.ConnectionError; error = "Cannot connect to destination host"; return; }
                    body = File.ReadAllBytes(path);
                    downloadedBytes = (ulong)body.Length;
                    responseHeaders = new Dictionary<string, string> { { "Content-Length", body.Length.ToString() } };
                    responseCode = 200; result = Result.Success;
                    return;
                }
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = method;
                if (timeout > 0) req.Timeout = timeout * 1000;
                foreach (var h in requestHeaders)
                {
                    if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) req.ContentType = h.Value;
                    else if (string.Equals(h.Key, "Range", StringComparison.OrdinalIgnoreCase)) SetRange(req, h.Value);
                    else req.Headers[h.Key] = h.Value;
                }
                if (uploadHandler != null)
                {
                    if (req.ContentType == null) req.ContentType = uploadHandler.contentType;
                    using (var s = req.GetRequestStream()) s.Write(uploadHandler.data, 0, uploadHandler.data.Length);
                }
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException we) when (we.Response is HttpWebResponse r) { resp = r; }
                using (resp)
                {
                    responseCode = (long)resp.StatusCode;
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
                            downloadedBytes = (ulong)ms.Length;
                            if (total > 0) progress(Math.Min(1f, (float)ms.Length / total));
                        }
                    }
                    body = ms.ToArray();
                    if (responseCode >= 400) { result = Result.ProtocolError; error = "HTTP/1.1 " + responseCode + " " + resp.StatusDescription; }
                    else result = Result.Success;
                }
            }
            catch (Exception e)
            {
                result = Result.ConnectionError;
                error = e is WebException we && we.Status == WebExceptionStatus.Timeout ? "Request timeout" : "Cannot connect to destination host";
            }
        }

        private static void SetRange(HttpWebRequest req, string value)
        {
            // "bytes=100-" or "bytes=100-200"
            var parts = value.Replace("bytes=", "").Split('-');
            long from = long.Parse(parts[0]);
            if (parts.Length > 1 && parts[1].Length > 0) req.AddRange(from, long.Parse(parts[1])); else req.AddRange(from);
        }

        public void Abort() { }
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class DownloadHandler : IDisposable
    {
        private byte[] mData;
        public bool isDone { get; private set; }
        public byte[] data => mData;
        public string text => mData == null ? null : System.Text.Encoding.UTF8.GetString(mData).TrimStart('\uFEFF');
        internal virtual void Complete(byte[] bytes) { mData = bytes; isDone = true; }
        public void Dispose() { }
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class DownloadHandlerFile : DownloadHandler
    {
        private readonly string path;
        public DownloadHandlerFile(string path) { this.path = path; }
        public bool removeFileOnAbort { get; set; }
        internal override void Complete(byte[] bytes) { File.WriteAllBytes(path, bytes); base.Complete(bytes); }
    }

    public class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }
        public string contentType { get; set; } = "application/octet-stream";
        public void Dispose() { }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { this.data = data ?? new byte[0]; }
    }
}

namespace UnityEngine
{
    /// <summary>The old download class: yielding it waits until the download is done.</summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private readonly Networking.UnityWebRequest request;
        public WWW(string url) { request = Networking.UnityWebRequest.Get(url); request.SendWebRequest(); }
        public override bool keepWaiting => !request.isDone;
        public bool isDone => request.isDone;
        public string url => request.url;
        public string error => request.isDone ? request.error : null;
        public byte[] bytes => request.isDone ? request.downloadHandler.data ?? new byte[0] : new byte[0];
        public string text => request.isDone ? request.downloadHandler.text ?? "" : "";
        public float progress => request.isDone ? 1f : Mathf.Max(0, request.downloadProgress);
        public Texture2D texture { get { var t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }
        public void Dispose() { }
    }
}
