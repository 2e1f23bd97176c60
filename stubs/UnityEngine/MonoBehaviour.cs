// Stand-in for the Unity engine: MonoBehaviour life cycle (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy) and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messageCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        internal bool awoken, onEnabled, started;

        private static MethodInfo FindMessage(Type type, string name)
        {
            lock (messageCache)
            {
                if (!messageCache.TryGetValue(type, out var map)) messageCache[type] = map = new Dictionary<string, MethodInfo>();
                if (map.TryGetValue(name, out var mi)) return mi;
                for (var t = type; t != null && t != typeof(MonoBehaviour) && mi == null; t = t.BaseType)
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length == 0 && !m.IsGenericMethod && !m.IsAbstract) { mi = m; break; }
                return map[name] = mi;
            }
        }

        /// <summary>Calls a message method by name; an exception is logged, as Unity does, and the frame goes on.</summary>
        internal object CallMessage(string name)
        {
            var mi = FindMessage(GetType(), name);
            if (mi == null) return null;
            try { return mi.Invoke(this, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
        }

        internal void OnBecameActive()
        {
            if (destroyed) return;
            if (!awoken) { awoken = true; CallMessage("Awake"); }
            if (enabledFlag && !onEnabled && !destroyed && go.activeInHierarchy) { onEnabled = true; CallMessage("OnEnable"); }
        }

        internal void OnBecameInactive()
        {
            if (onEnabled) { onEnabled = false; CallMessage("OnDisable"); }
            EngineLoop.StopCoroutines(this, null);
        }

        internal void EnabledChanged(bool value)
        {
            if (value) OnBecameActive();
            else if (onEnabled) { onEnabled = false; CallMessage("OnDisable"); }
        }

        internal void OnDestroyed()
        {
            EngineLoop.StopCoroutines(this, null);
            if (awoken) CallMessage("OnDestroy");
        }

        internal void RunStart()
        {
            started = true;
            if (CallMessage("Start") is IEnumerator e) StartCoroutine(e);
        }

        // ---- coroutines ----
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (go == null || !go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            EngineLoop.coroutines.Add(c);
            c.Step(false);
            return c;
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopCoroutine(IEnumerator routine) { if (routine != null) EngineLoop.StopCoroutines(this, routine); }
        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this, null); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A nested routine that waits one frame at a time while keepWaiting is true.</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public sealed class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float waitTime;
        private float until = -1;
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (until < 0) until = Time.realtimeSinceStartup + waitTime;
                bool wait = Time.realtimeSinceStartup < until;
                if (!wait) until = -1;
                return wait;
            }
        }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => predicate();
    }

    /// <summary>An operation that finishes later (web requests, scene loads); a coroutine can yield it.</summary>
    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Only a done flag and a progress value are kept; Unity's completed event,
        /// allowSceneActivation and priority have no counterpart here.
        /// </summary>
        internal volatile bool done;
        internal float progressValue;
        public bool isDone => done;
        public float progress => done ? 1f : progressValue;
        internal void Finish() { done = true; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private object wait;
        private float resumeAt;
        private int stepFrame;
        private bool stepAtEnd;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; stack.Push(routine); }

        internal void Stop() { done = true; }

        /// <summary>Whether the routine may go on in this phase of the frame (update phase or end of frame).</summary>
        internal bool Ready(bool endOfFrame)
        {
            if (done) return false;
            if (owner == null || !owner.gameObject.activeInHierarchy) { done = true; return false; }
            if (wait is WaitForEndOfFrame) return endOfFrame && !(stepAtEnd && stepFrame == Time.frameCount);
            if (endOfFrame || stepFrame >= Time.frameCount) return false;
            switch (wait)
            {
                case WaitForSeconds _: return Time.time >= resumeAt;
                case Coroutine c: return c.done;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        /// <summary>Runs the routine to its next yield; nested routines run at once, as in Unity.</summary>
        internal void Step(bool atEnd)
        {
            stepFrame = Time.frameCount; stepAtEnd = atEnd;
            while (!done)
            {
                if (stack.Count == 0) { done = true; return; }
                var top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (done) return;
                if (!moved) { stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                wait = y;
                if (y is WaitForSeconds w) resumeAt = Time.time + w.seconds;
                return;
            }
        }
    }
}
