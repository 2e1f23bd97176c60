using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using IxriTro.Account;
using JalsaTia.Scripts;
using StandIn;
using UnityEngine;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The server stand-in on a free loopback port, and NetWorkManager set up once for the process.</summary>
    public class NetFixture : IDisposable
    {
        public readonly Server Server = new Server();

        public NetFixture()
        {
            // Port 0 lets the system pick a free port, and Server.Port is read after Start.
            Server.Start(0);
            GameConfig.SERVER_IP = "127.0.0.1";
            GameConfig.SERVER_PORT = Server.Port;
            NetWorkManager.Instance.Init();
        }

        public void Dispose() => Server.Stop();
    }

    public class NetworkTests : IClassFixture<NetFixture>
    {
        readonly Server mServer;
        NetWorkManager Net => NetWorkManager.Instance;

        public NetworkTests(NetFixture f) { mServer = f.Server; }

        /// <summary>Runs engine frames at the pace of real time until done() or the limit.</summary>
        static bool RunUntil(Func<bool> done, double seconds)
        {
            var sw = Stopwatch.StartNew();
            // Each frame's delta is the real time since the last frame, so game-time limits such
            // as the 10 s request limit match wall time.
            double last = 0;
            while (!done())
            {
                // Returns false on timeout without throwing; the callers decide whether to assert
                // on it.
                if (sw.Elapsed.TotalSeconds > seconds) return false;
                Thread.Sleep(10);
                var _ = GameSystem.Instance; // its Update ticks GlobalFunction.GTimer
                double now = sw.Elapsed.TotalSeconds;
                EngineLoop.RunFrame((float)(now - last));
                last = now;
            }
            return true;
        }

        /// <summary>Runs frames of step game seconds, 10 ms apart, until done() or gameSeconds have passed.</summary>
        static bool RunGame(Func<bool> done, float gameSeconds, float step = 0.5f)
        {
            // Each frame adds step game seconds but only about 10 ms of real time. The limit test
            // is t > gameSeconds, so 30 s at 0.5 s steps allows 61 frames.
            for (float t = 0; !done(); t += step)
            {
                if (t > gameSeconds) return false;
                Thread.Sleep(10);
                var _ = GameSystem.Instance;
                EngineLoop.RunFrame(step);
            }
            return true;
        }

        /// <summary>Records the params of one event name on a pipe while the test runs.</summary>
        static List<object> Listen(Notifier pipe, string name)
        {
            var got = new List<object>();
            // The handler stays registered on the static pipe after the test, and each call adds
            // another recorder.
            pipe.Regist(name, (ref EventArguments ea) => got.Add(ea.param));
            return got;
        }

        void Connect()
        {
            // An earlier test's drop may have a reconnect under way.
            if (Net.NetState != NETSTATE.NETSTATE_NONE) RunUntil(() => Net.IsConnected(), 5);
            var connected = Listen(E_NetMsg.sPipe, "CONNECTED");
            Net.LoginServer();
            // Waits for both the CONNECTED event and IsConnected.
            Assert.True(RunUntil(() => connected.Count > 0 && Net.IsConnected(), 5));
        }

        static LoginReq Login(string password) => new LoginReq { Account = "doctor", Password = password };

        [Fact]
        public void ConnectsAndLogsIn()
        {
            Connect();
            var logins = Listen(VREvent.sPipe, "TCP_LOGIN_COMPLETE");
            Net.SendCmd(10001, 20002, Login("123456"));
            Assert.True(RunUntil(() => logins.Count > 0, 5));
            var suc = Assert.IsType<LoginSuc>(logins[0]);
            Assert.Equal("doctor", suc.Account);
            Assert.Equal(0, suc.Type);
            Assert.Equal(0, suc.OverCount);
        }

        [Fact]
        public void WrongPasswordShowsTheServerErrorAndTheNextLoginGoesThrough()
        {
            Connect();
            var errors = Listen(E_NetMsg.sPipe, "CONNECT_EXCEPTION");
            var logins = Listen(VREvent.sPipe, "TCP_LOGIN_COMPLETE");
            Net.SendCmd(10001, 20002, Login("wrong"));
            Assert.True(RunUntil(() => errors.Count > 0, 5));
            // The server's error text arrives as the param of CONNECT_EXCEPTION, and no login
            // completes.
            Assert.Equal("账号或密码错误", errors[0]);
            Assert.Empty(logins);

            // The error answers the login in flight, so a second login is sent at once.
            Net.SendCmd(10001, 20002, Login("123456"));
            Assert.True(RunUntil(() => logins.Count > 0, 3));
        }

        [Fact]
        public void UnansweredRequestDropsTheConnectionAndIsResentAfterReconnect()
        {
            Connect();
            var drops = Listen(E_NetMsg.sPipe, "DISCONNECTED");
            var logins = Listen(VREvent.sPipe, "TCP_LOGIN_COMPLETE");
            Server.Handler login;
            // Taking out the 10001 handler under the server's lock leaves the login unanswered, so
            // the manager drops the connection.
            lock (mServer) { login = mServer.Handlers[10001]; mServer.Handlers.Remove(10001); }
            try
            {
                Net.SendCmd(10001, 20002, Login("123456"));
                // The 10 s limit is measured against the send time (DateTime.Now); heartbeats keep flowing meanwhile.
                Assert.True(RunUntil(() => drops.Count > 0, 15));
                Assert.Empty(logins);
            }
            finally
            {
                // Put back in finally, so later tests can log in even if an assert above fails.
                lock (mServer) mServer.Handlers[10001] = login;
            }
            // After the reconnect, the pending login is sent again and this time answered.
            Assert.True(RunUntil(() => logins.Count > 0, 10));
            Assert.True(Net.IsConnected());
        }

        [Fact]
        public void HeartbeatKeepsTheConnectionAndItsLossDropsIt()
        {
            Connect();
            var drops = Listen(E_NetMsg.sPipe, "DISCONNECTED");
            // For 30 game seconds the heartbeats keep the connection, so RunGame times out and
            // returns false.
            Assert.False(RunGame(() => drops.Count > 0, 30));
            Server.Handler beat;
            // Without the 10000 heartbeat handler, no beat is answered and the connection drops
            // within 15 game seconds.
            lock (mServer) { beat = mServer.Handlers[10000]; mServer.Handlers.Remove(10000); }
            try
            {
                Assert.True(RunGame(() => drops.Count > 0, 15));
            }
            finally
            {
                lock (mServer) mServer.Handlers[10000] = beat;
            }
        }

        class Recorder : IBridge
        {
            public readonly List<KeyValuePair<uint, byte[]>> Got = new List<KeyValuePair<uint, byte[]>>();
            /// <summary>
            /// Keeps each command with a copy of its payload bytes.
            /// </summary>
            public void Invoke(uint cmd, StreamTool stream) => Got.Add(new KeyValuePair<uint, byte[]>(cmd, stream.Buffer.ToArray()));
        }

        [Fact]
        public void DecoderWaitsForWholeFramesAndSplitsJoinedOnes()
        {
            var bridge = new Recorder();
            var decoder = new NetStreamDecoderNet(bridge, 18);
            decoder.SetUp();
            try
            {
                var suc = new LoginSuc { Account = "doctor", RealName = "张医生" };
                var a = Server.Frame(20002, 0, 1, suc);
                var b = Server.Frame(20000, 1, 2, new HeartBeatSuc { Recvtickcount = 3 });

                // Only the first 10 bytes of frame a: not a whole frame, so nothing is delivered
                // in 50 ms.
                decoder.Buffer.Push(a, 0, 10);
                RunUntil(() => false, 0.05);
                Assert.Empty(bridge.Got);
                // The rest of a completes the frame, which is delivered once.
                decoder.Buffer.Push(a, 10, a.Length - 10);
                var joined = new byte[a.Length + b.Length];
                a.CopyTo(joined, 0);
                b.CopyTo(joined, a.Length);
                // Two frames in one push are split into two deliveries, giving 20002, 20002, 20000
                // in all.
                decoder.Buffer.Push(joined, 0, joined.Length);
                // The result is ignored; the asserts below check the count and order.
                RunUntil(() => bridge.Got.Count >= 3, 1);

                Assert.Equal(new uint[] { 20002, 20002, 20000 }, bridge.Got.ConvertAll(g => g.Key));
                Assert.Equal(suc, LoginSuc.Parser.ParseFrom(bridge.Got[0].Value));
                Assert.Equal(suc, LoginSuc.Parser.ParseFrom(bridge.Got[1].Value));
                Assert.Equal(3, HeartBeatSuc.Parser.ParseFrom(bridge.Got[2].Value).Recvtickcount);
            }
            finally
            {
                // Disposed in finally, so the decoder stops even when an assert fails.
                decoder.Dispose();
            }
        }
    }
}
