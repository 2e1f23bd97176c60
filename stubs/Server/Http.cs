// Stand-in for the update server (beside the backend stand-in): serves over HTTP on 127.0.0.1 the version
// information that the client's VersionCtr asks for and the update file it names, with the file's CRC-32,
// from update.json. GET/HEAD /version and /update/<file>.
using System;
using System.IO;
using System.IO.Hashing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>The update offered: its version, message, force flag (1 = no way back) and file; a test may change them.</summary>
        public string UpdateVersion, UpdateMsg, OfficialUrl, UpdateFile;
        public int ForceUpdate;
        public byte[] UpdateBytes;
        public int HttpPort { get; private set; }
        HttpListener mHttp;

        /// <summary>Serves HTTP on 127.0.0.1:port; port 0 takes a free port, reported in HttpPort.</summary>
        public void StartHttp(int port)
        {
            if (UpdateFile == null)
            {
                JObject u;
                using (var r = new StreamReader(typeof(Server).Assembly.GetManifestResourceStream("update.json")))
                    u = JObject.Parse(r.ReadToEnd());
                UpdateVersion = (string)u["version"];
                UpdateMsg = (string)u["updateMsg"];
                ForceUpdate = (int)u["forceUpdate"];
                OfficialUrl = (string)u["officialUrl"];
                UpdateFile = (string)u["file"];
                UpdateBytes = Encoding.UTF8.GetBytes((string)u["content"]);
            }
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            mHttp = new HttpListener();
            mHttp.Prefixes.Add($"http://127.0.0.1:{port}/");
            mHttp.Start();
            HttpPort = port;
            new Thread(ServeHttp) { IsBackground = true }.Start(mHttp);
        }

        public void StopHttp()
        {
            mHttp?.Close();
            mHttp = null;
        }

        void ServeHttp(object listener)
        {
            var http = (HttpListener)listener;
            try
            {
                while (true)
                {
                    var ctx = http.GetContext();
                    string path = ctx.Request.Url.AbsolutePath;
                    byte[] body = path == "/version" ? Encoding.UTF8.GetBytes(VersionInfo().ToString())
                        : path == "/update/" + UpdateFile ? UpdateBytes : null;
                    Console.WriteLine($"server: HTTP {ctx.Request.HttpMethod} {path} -> {(body == null ? 404 : 200)}");
                    ctx.Response.StatusCode = body == null ? 404 : 200;
                    body = body ?? new byte[0];
                    ctx.Response.ContentLength64 = body.Length;
                    if (ctx.Request.HttpMethod != "HEAD")
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>The version information in the form the client's VersionConfig reads.</summary>
        JObject VersionInfo()
        {
            return new JObject
            {
                ["OfficialUrl"] = OfficialUrl,
                ["Config"] = new JObject
                {
                    ["Apk"] = new JObject
                    {
                        ["Version"] = UpdateVersion,
                        ["ApkDownloadUrl"] = $"http://127.0.0.1:{HttpPort}/update/{UpdateFile}",
                        ["UpdateMsg"] = UpdateMsg,
                        ["ForceUpdate"] = ForceUpdate,
                        ["Crc"] = Crc32.HashToUInt32(UpdateBytes).ToString("X"),
                    },
                },
            };
        }
    }
}
