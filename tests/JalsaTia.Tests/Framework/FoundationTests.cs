/*
 * Tests of the framework's basics: the GlobalFunction.GTimer timer, the GameControl main-thread
 * queue and keyed coroutines, Notifier dispatch, and the byte layout of ClientHeader. Each test
 * that uses the engine starts with Engine.Reset, so statics from an earlier test do not carry
 * over. Time moves only through Engine.Frames, at 0.02 s a frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using JalsaTia.Scripts;
using UnityEngine;
using Xunit;

namespace JalsaTia.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void GTimerAdvancesOnlyThroughGameSystemUpdate()
        {
            Engine.Reset();
            int fired = 0;
            // With 0.02 s frames, a 0.1 s timeout needs five frames of ticking to fire.
            GlobalFunction.GTimer.SetTimeout(t => fired++, 0.1f);
            // 10 frames give 0.2 s of engine time, but no GameSystem has been read yet, so nothing
            // ticks the timer and those frames do not count toward the delay.
            Engine.Frames(10);
            Assert.Equal(0, fired);

            // The test relies on reading Instance to bring GameSystem into the frame loop, so its
            // update ticks the timer from here on.
            var system = VSingleton<GameSystem>.Instance;
            // 4 frames are 0.08 s, still short of 0.1 s.
            Engine.Frames(4);
            Assert.Equal(0, fired);
            // 2 more frames reach 0.12 s, so the timeout fires once.
            Engine.Frames(2);
            Assert.Equal(1, fired);
            // A plain timeout fires only once, however many frames follow.
            Engine.Frames(10);
            Assert.Equal(1, fired);
        }

        [Fact]
        public void GTimerRepeatsPausesAndDeletes()
        {
            Engine.Reset();
            var system = VSingleton<GameSystem>.Instance;
            int repeats = 0, deleted = 0;
            // Repeats every 0.05 s, three times in all: 3 frames (0.06 s) give the first call.
            TimeoutInfo repeating = GlobalFunction.GTimer.InvokeRepeating(t => repeats++, 0.05f, 3);
            TimeoutInfo gone = GlobalFunction.GTimer.SetTimeout(t => deleted++, 0.05f);
            // Deleted before its time comes, so its action never runs.
            GlobalFunction.GTimer.DelTimeout(gone);
            Engine.Frames(3);
            Assert.Equal(1, repeats);

            // While paused, 10 frames (0.2 s) add no calls.
            GlobalFunction.GTimer.PauseTimeoutInfo(repeating);
            Engine.Frames(10);
            Assert.Equal(1, repeats);
            GlobalFunction.GTimer.ContinueTimeoutInfo(repeating);
            // 20 frames (0.4 s) would fit eight periods, but the count stops at three.
            Engine.Frames(20);
            Assert.Equal(3, repeats);
            Assert.Equal(0, deleted);

            // A delay within one frame runs at once and schedules nothing.
            int now = 0;
            Assert.Null(GlobalFunction.GTimer.SetTimeout(t => now++, 0.01f));
            Assert.Equal(1, now);
        }

        [Fact]
        public void GameControlRunsQueuedActionsOnePerFrame()
        {
            Engine.Reset();
            var control = VSingleton<GameControl>.Instance;
            control.Init();
            var order = new List<int>();
            // Both actions are queued from a worker thread, and Wait makes sure both are queued
            // before any frame runs.
            Task.Run(() =>
            {
                control.AddActionToMainThread(() => order.Add(1));
                control.AddActionToMainThread(() => order.Add(2));
            }).Wait();
            Assert.Empty(order);
            // Each frame runs one queued action, in the order they were added.
            Engine.Frames(1);
            Assert.Equal(new[] { 1 }, order);
            Engine.Frames(1);
            Assert.Equal(new[] { 1, 2 }, order);
        }

        [Fact]
        public void GameControlDropsAQueuedActionThatThrowsAndRunsTheNext()
        {
            Engine.Reset();
            var control = VSingleton<GameControl>.Instance;
            control.Init();
            var order = new List<int>();
            // The throwing action is dropped: the second frame still runs the next one, and three
            // frames leave nothing queued.
            control.AddActionToMainThread(() => throw new System.InvalidOperationException("the action fails"));
            control.AddActionToMainThread(() => order.Add(2));
            Engine.Frames(3);
            Assert.Equal(new[] { 2 }, order);
        }

        [Fact]
        public void StartingAKeyedCoroutineStopsTheOneRunningUnderThatKey()
        {
            Engine.Reset();
            var control = VSingleton<GameControl>.Instance;
            int a = 0, b = 0;
            control.UIStartCoroutine("k", Count(() => a++));
            Engine.Frames(2);
            // Starting under the same key stops the first coroutine, so a stays where it was at
            // the switch.
            control.UIStartCoroutine("k", Count(() => b++));
            int aAtSwitch = a;
            Engine.Frames(3);
            Assert.Equal(aAtSwitch, a);
            // At least three ticks, because the new coroutine ticks once per frame and may also
            // tick when it starts.
            Assert.True(b >= 3);

            control.UIStopCoroutine("k");
            int bAtStop = b;
            Engine.Frames(2);
            Assert.Equal(bAtStop, b);
        }

        /// <summary>
        /// Never ends by itself, so it stops only when the controller stops it.
        /// </summary>
        private static IEnumerator Count(System.Action tick)
        {
            while (true)
            {
                tick();
                yield return null;
            }
        }

        [Fact]
        public void NotifierDispatchesToEachHandlerOnceAndHonoursRemoveDuringDispatch()
        {
            var notifier = new Notifier();
            var seen = new List<string>();
            Notifier.Eventhandler once = null;
            // This handler removes itself while it is being dispatched, so it sees only "a".
            once = (ref EventArguments ea) => { seen.Add("once:" + ea.param); ea.Remove(once); };
            Notifier.Eventhandler always = (ref EventArguments ea) => seen.Add("always:" + ea.param);
            notifier.Regist("E", once);
            notifier.Regist("E", always);
            // Registering the same handler twice still gives one call per dispatch. The expected
            // list also shows it running before the handler registered first.
            notifier.Regist("E", always);

            notifier.DispatchCmd("E", "a");
            notifier.DispatchCmd("E", "b");
            // A name with no handlers dispatches to nothing.
            notifier.DispatchCmd("OTHER", "c");

            Assert.Equal(new[] { "always:a", "once:a", "always:b" }, seen);

            int got = 0;
            // DispatchCmdInt wraps the int in an IntValue; the handler casts it back.
            notifier.Regist("N", (ref EventArguments ea) => got = (IntValue)ea.param);
            notifier.DispatchCmdInt("N", 42);
            Assert.Equal(42, got);
        }

        [Fact]
        public void ClientHeaderWritesTwelveBigEndianBytesAndReadsEighteen()
        {
            var st = new StreamTool(32);
            ClientHeader h = ClientHeader.Current;
            h.data_len = 44;
            h.cmd = 0x1234;
            h.cmdsubid = 0xABCD;
            h.version = 1;
            h.index = 7;
            h.Encode(st);
            // The written header is 12 bytes: a 4-byte length, then cmd, cmdsubid, version and
            // index in 2 bytes each, all big-endian. For example, cmd 0x1234 becomes 0x12, 0x34.
            Assert.Equal(new byte[] { 0, 0, 0, 44, 0x12, 0x34, 0xAB, 0xCD, 0, 1, 0, 7 }, st.Buffer.ToArray());

            // The server header has the same first 12 bytes, then a 4-byte timestamp and a 2-byte
            // code, 18 bytes in all.
            byte[] reply = { 0, 0, 0, 50, 0x4E, 0x20, 0, 2, 0, 1, 0, 9, 0x5F, 0x5E, 0x10, 0x00, 0, 3 };
            ClientHeader r = ClientHeader.ServerCurrent.Decode(reply);
            Assert.Equal(50, r.data_len);
            Assert.Equal(20000, r.cmd);
            Assert.Equal(2, r.cmdsubid);
            Assert.Equal(9, r.index);
            Assert.Equal(0x5F5E1000u, r.timestamp);
            Assert.Equal(3, r.code);

            var st2 = new StreamTool(32);
            st2.Out.Write(reply);
            st2.Position = 0;
            // Decoding from a stream fills ClientHeader.Current and moves the position past all 18
            // bytes.
            ClientHeader.Current.Decode(st2);
            Assert.Equal(20000, ClientHeader.Current.cmd);
            Assert.Equal(3, ClientHeader.Current.code);
            Assert.Equal(18, st2.Position);
        }
    }
}
