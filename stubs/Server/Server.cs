// Stand-in for the backend server (the maker's server can't be had): a small working replacement on
// 127.0.0.1 that speaks the client's TCP framing (004 NetWorkManager, 007 ClientHeader) and computes
// each reply from the state it keeps in memory, seeded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using IxriTro.Account;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>Request header: data_len, cmd, cmdsubid, version, index; the reply adds timestamp and code.</summary>
        const int REQ_HEAD = 12, RSP_HEAD = 18;

        /// <summary>One client connection and what the server knows about it.</summary>
        public class Session
        {
            public TcpClient Client;
            /// <summary>The account logged in on this connection, null before login.</summary>
            public LoginSuc User;
            public int HeartBeats;
        }

        /// <summary>Answers one request body with a reply id and message.</summary>
        public delegate (ushort rspId, IMessage msg) Handler(Session s, byte[] body);

        /// <summary>Request id -> handler. A request id without a handler gets no answer.</summary>
        public readonly Dictionary<ushort, Handler> Handlers = new Dictionary<ushort, Handler>();
        /// <summary>Accounts by account name. Type and OverCount are the check credit; only a test sets them.</summary>
        public readonly Dictionary<string, LoginSuc> Accounts = new Dictionary<string, LoginSuc>();
        public readonly List<Session> Sessions = new List<Session>();
        public int Port { get; private set; }
        TcpListener mListener;

        public Server()
        {
            JObject seed;
            using (var r = new StreamReader(typeof(Server).Assembly.GetManifestResourceStream("seed.json")))
                seed = JObject.Parse(r.ReadToEnd());
            foreach (var a in seed["accounts"])
            {
                var acc = JsonParser.Default.Parse<LoginSuc>(a.ToString());
                Accounts[acc.Account] = acc;
            }
            On<HeartBeatReq>(10000, HeartBeat);
            On<LoginReq>(10001, Login);
            RegisterChecks();
            RegisterPatients();
            RegisterAiming();
            RegisterPolarizing();
            RegisterTvps();
            RegisterPersonal();
        }

        /// <summary>Registers a handler that gets the request body parsed as T.</summary>
        public void On<T>(ushort reqId, Func<Session, T, (ushort, IMessage)> fn) where T : IMessage<T>, new()
        {
            var parser = new MessageParser<T>(() => new T());
            Handlers[reqId] = (s, body) => fn(s, parser.ParseFrom(body));
        }

        (ushort, IMessage) HeartBeat(Session s, HeartBeatReq req)
        {
            s.HeartBeats++;
            return (20000, new HeartBeatSuc { Recvtickcount = s.HeartBeats, Sendtickcount = s.HeartBeats });
        }

        (ushort, IMessage) Login(Session s, LoginReq req)
        {
            if (!Accounts.TryGetValue(req.Account, out var acc) || acc.Password != req.Password)
                return (20001, new ErrMsgInfo { Msg = "账号或密码错误" });
            s.User = acc;
            return (20002, acc);
        }

        /// <summary>Listens on 127.0.0.1:port; port 0 takes a free port, reported in Port.</summary>
        public void Start(int port)
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener?.Stop();
            lock (this)
            {
                foreach (var s in Sessions) s.Client.Close();
                Sessions.Clear();
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var s = new Session { Client = mListener.AcceptTcpClient() };
                    lock (this) Sessions.Add(s);
                    new Thread(() => Serve(s)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Reads whole frames (header, body, 0D 0A) and answers each; a broken frame ends the connection.</summary>
        void Serve(Session s)
        {
            try
            {
                var stream = s.Client.GetStream();
                var head = new byte[REQ_HEAD];
                while (ReadAll(stream, head))
                {
                    int len = Get(head, 0, 4);
                    ushort cmd = (ushort)Get(head, 4, 2), sub = (ushort)Get(head, 6, 2), index = (ushort)Get(head, 10, 2);
                    if (len < REQ_HEAD + 2) break;
                    var rest = new byte[len - REQ_HEAD];
                    if (!ReadAll(stream, rest) || rest[rest.Length - 2] != 13 || rest[rest.Length - 1] != 10) break;
                    var body = new byte[rest.Length - 2];
                    Array.Copy(rest, body, body.Length);
                    lock (this)
                    {
                        if (!Handlers.TryGetValue(cmd, out var h))
                        {
                            Console.WriteLine($"server: no handler for {cmd}, not answered");
                            continue;
                        }
                        var (rspId, msg) = h(s, body);
                        if (cmd != 10000) Console.WriteLine($"server: {cmd} -> {rspId} {msg}");
                        var frame = Frame(rspId, sub, index, msg);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (this) Sessions.Remove(s);
                s.Client.Close();
            }
        }

        /// <summary>A reply frame: 18-byte big-endian header (data_len counts the whole frame), body, 0D 0A.</summary>
        public static byte[] Frame(ushort cmd, ushort sub, ushort index, IMessage msg)
        {
            var body = msg.ToByteArray();
            var f = new byte[RSP_HEAD + body.Length + 2];
            Put(f, 0, 4, f.Length);
            Put(f, 4, 2, cmd);
            Put(f, 6, 2, sub);
            Put(f, 10, 2, index);
            Put(f, 12, 4, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            body.CopyTo(f, RSP_HEAD);
            f[f.Length - 2] = 13;
            f[f.Length - 1] = 10;
            return f;
        }

        static void Put(byte[] b, int at, int n, long v)
        {
            for (int i = n - 1; i >= 0; i--, v >>= 8) b[at + i] = (byte)v;
        }

        static int Get(byte[] b, int at, int n)
        {
            int v = 0;
            for (int i = 0; i < n; i++) v = v << 8 | b[at + i];
            return v;
        }

        static bool ReadAll(Stream stream, byte[] buf)
        {
            for (int got = 0, n; got < buf.Length; got += n)
                if ((n = stream.Read(buf, got, buf.Length - got)) <= 0) return false;
            return true;
        }

        static void Main(string[] args)
        {
            var server = new Server();
            server.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
            server.StartHttp(args.Length > 1 ? int.Parse(args[1]) : 0);
            Console.WriteLine($"server stand-in listening on 127.0.0.1:{server.Port}, HTTP on {server.HttpPort}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
