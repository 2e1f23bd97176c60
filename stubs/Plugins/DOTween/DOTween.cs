// Stand-in for the DOTween plug-in (DG.Tweening): tweens move their values over the frames of the engine loop and call OnComplete.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    /// <summary>
    /// Only four of DOTween's eases exist here, numbered as in the plug-in; DOTween itself has many
    /// more, such as InQuad or OutBounce.
    /// </summary>
    public enum Ease { Linear = 1, OutQuad = 6, OutCubic = 9, InCirc = 20 }

    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal float duration, elapsed;
        internal Ease ease = Ease.OutQuad;
        internal bool playing = true, started, killed;
        internal object target;
        internal TweenCallback onComplete;

        internal abstract void Startup();
        internal abstract void Apply(float eased);

        /// <summary>Moves the tween on by dt seconds (its start value is read on its first frame); true once it is over.</summary>
        internal bool Advance(float dt)
        {
            if (killed || target is UnityEngine.Object o && o == null) return true;
            if (!playing) return false;
            if (!started) { started = true; Startup(); }
            elapsed += dt;
            if (elapsed < duration) { Apply(Evaluate(ease, elapsed / duration)); return false; }
            Apply(1f);
            killed = true;
            onComplete?.Invoke();
            return true;
        }

        private static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.OutCubic: return 1 - (1 - t) * (1 - t) * (1 - t);
                case Ease.InCirc: return 1 - (float)Math.Sqrt(1 - t * t);
                default: return 1 - (1 - t) * (1 - t);
            }
        }
    }

    public abstract class Tweener : Tween { }

    /// <summary>Runs the tweens: a hidden object of the engine loop updates them every frame.</summary>
    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();
        private static DOTweenComponent runner;

        internal static T Add<T>(T t, object target) where T : Tween
        {
            if (runner == null)
            {
                tweens.Clear();
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<DOTweenComponent>();
            }
            t.target = target;
            tweens.Add(t);
            return t;
        }

        internal static void Update()
        {
            foreach (var t in tweens.ToArray())
            {
                bool over;
                try { over = t.Advance(Time.deltaTime); }
                catch (Exception e) { Debug.LogException(e); over = true; }
                if (over) tweens.Remove(t);
            }
        }

        /// <summary>Kills every tween; with complete they jump to their end and call OnComplete first.</summary>
        public static int KillAll(bool complete = false)
        {
            var all = tweens.ToArray();
            tweens.Clear();
            foreach (var t in all) t.Kill(complete);
            return all.Length;
        }
        public static int PauseAll() { foreach (var t in tweens) t.playing = false; return tweens.Count; }
        public static int PlayAll() { foreach (var t in tweens) t.playing = true; return tweens.Count; }
    }

    internal class DOTweenComponent : MonoBehaviour
    {
        private void Update() { DOTween.Update(); }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t.killed) return;
            DOTween.tweens.Remove(t);
            if (complete)
            {
                if (!t.started) { t.started = true; t.Startup(); }
                t.Apply(1f);
                t.onComplete?.Invoke();
            }
            t.killed = true;
        }
    }

    /// <summary>The shortcuts the project calls: move and fade.</summary>
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration)
            => DOTween.Add(new TweenerCore<Vector3, Vector3, VectorOptions>(() => target.position, v => target.position = v, endValue, duration, Vector3.LerpUnclamped), target);
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration)
            => DOTween.Add(new TweenerCore<Vector3, Vector3, VectorOptions>(() => target.localPosition, v => target.localPosition = v, endValue, duration, Vector3.LerpUnclamped), target);
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
            => DOTween.Add(new TweenerCore<Color, Color, ColorOptions>(() => target.color, c => target.color = c, default(Color), duration,
                (a, _, t) => new Color(a.r, a.g, a.b, a.a + (endValue - a.a) * t)), target);
    }
}

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        private readonly Func<T1> getter;
        private readonly Action<T1> setter;
        private readonly Func<T1, T2, float, T1> lerp;
        private readonly T2 endValue;
        private T1 startValue;

        internal TweenerCore(Func<T1> getter, Action<T1> setter, T2 endValue, float duration, Func<T1, T2, float, T1> lerp)
        {
            this.getter = getter; this.setter = setter; this.endValue = endValue; this.duration = duration; this.lerp = lerp;
        }
        internal override void Startup() { startValue = getter(); }
        internal override void Apply(float eased) { setter(lerp(startValue, endValue, eased)); }
    }
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>
    /// These option structs are empty here; DOTween's carry settings, such as snapping for vectors
    /// or alphaOnly for colours.
    /// </summary>
    public struct FloatOptions { }
    public struct VectorOptions { }
    public struct ColorOptions { }
}
