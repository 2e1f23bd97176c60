// Stand-in for the DOTween plug-in (DG.Tweening): tweens move their values over the frames of the engine loop and call their callbacks.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo,
        InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce
    }

    public enum LoopType { Restart, Yoyo, Incremental }

    public abstract class Tween
    {
        internal float duration, elapsed, delay;
        internal Ease ease = Ease.OutQuad;
        internal int loops = 1, completedLoops;
        internal LoopType loopType;
        internal bool ignoreTimeScale, autoKill = true, playing = true, started, killed, complete;
        internal object target;
        internal TweenCallback onComplete, onUpdate, onKill, onStart, onStepComplete;
        public object id;

        internal abstract void Startup();
        internal abstract void Apply(float eased, bool backwards);

        /// <summary>Moves the tween on by dt seconds; true when it is finished.</summary>
        internal bool Advance(float dt)
        {
            if (killed) return true;
            if (target is UnityEngine.Object o && o == null) { killed = true; return true; }
            if (!playing || complete) return false;
            if (delay > 0) { delay -= dt; if (delay > 0) return false; dt = -delay; delay = 0; }
            if (!started) { started = true; Startup(); onStart?.Invoke(); }
            elapsed += dt;
            while (duration > 0 && elapsed >= duration && (loops < 0 || completedLoops + 1 < loops))
            {
                elapsed -= duration; completedLoops++;
                onStepComplete?.Invoke();
            }
            bool backwards = loopType == LoopType.Yoyo && completedLoops % 2 == 1;
            if (duration <= 0 || elapsed >= duration && loops >= 0)
            {
                Apply(1f, backwards);
                onUpdate?.Invoke();
                complete = true; playing = false;
                onStepComplete?.Invoke();
                onComplete?.Invoke();
                if (autoKill) { killed = true; onKill?.Invoke(); }
                return killed;
            }
            Apply(EaseCurve.Evaluate(ease, elapsed / duration), backwards);
            onUpdate?.Invoke();
            return false;
        }

        internal void DoKill(bool completeFirst)
        {
            if (killed) return;
            if (completeFirst && !complete)
            {
                if (!started) { started = true; Startup(); }
                Apply(1f, loopType == LoopType.Yoyo && loops > 0 && loops % 2 == 0);
                complete = true;
                onComplete?.Invoke();
            }
            killed = true;
            onKill?.Invoke();
        }
    }

    public abstract class Tweener : Tween { }

    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>Runs the tweens: a hidden object of the engine loop updates them every frame.</summary>
    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();
        private static DOTweenComponent runner;

        internal static T Add<T>(T t) where T : Tween
        {
            if (runner == null)
            {
                tweens.Clear();
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<DOTweenComponent>();
            }
            tweens.Add(t);
            return t;
        }

        internal static void Update()
        {
            foreach (var t in tweens.ToArray())
            {
                bool done;
                try { done = t.Advance(t.ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime); }
                catch (Exception e) { Debug.LogException(e); done = true; t.killed = true; }
                if (done) tweens.Remove(t);
            }
        }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
            => Add(new TweenerCore<float, float, FloatOptions>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t));
        public static TweenerCore<Vector3, Vector3, VectorOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
            => Add(new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, endValue, duration, Vector3.LerpUnclamped));
        public static TweenerCore<Vector2, Vector2, VectorOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
            => Add(new TweenerCore<Vector2, Vector2, VectorOptions>(getter, setter, endValue, duration, Vector2.LerpUnclamped));
        public static TweenerCore<Color, Color, ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
            => Add(new TweenerCore<Color, Color, ColorOptions>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t));
        public static TweenerCore<Color, Color, ColorOptions> ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
            => Add(new TweenerCore<Color, Color, ColorOptions>(getter, setter, default(Color), duration, (a, b, t) => new Color(a.r, a.g, a.b, a.a + (endValue - a.a) * t)));

        public static int KillAll(bool complete = false)
        {
            var all = tweens.ToArray(); tweens.Clear();
            foreach (var t in all) t.DoKill(complete);
            return all.Length;
        }
        public static int Kill(object targetOrId, bool complete = false)
        {
            var hit = tweens.FindAll(t => Equals(t.target, targetOrId) || Equals(t.id, targetOrId));
            foreach (var t in hit) { tweens.Remove(t); t.DoKill(complete); }
            return hit.Count;
        }
        public static int PauseAll() { foreach (var t in tweens) t.playing = false; return tweens.Count; }
        public static int PlayAll() { foreach (var t in tweens) if (!t.complete) t.playing = true; return tweens.Count; }
        public static bool IsTweening(object targetOrId) => tweens.Exists(t => (Equals(t.target, targetOrId) || Equals(t.id, targetOrId)) && t.playing);
    }

    internal class DOTweenComponent : MonoBehaviour
    {
        private void Update() { DOTween.Update(); }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween { t.loops = loops == 0 ? 1 : loops; t.loopType = loopType; return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.ignoreTimeScale = isIndependentUpdate; return t; }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { t.onKill = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false) { if (t == null) return; DOTween.tweens.Remove(t); t.DoKill(complete); }
        public static void Complete(this Tween t) { t?.Kill(true); }
        public static void Pause(this Tween t) { if (t != null) t.playing = false; }
        public static void Play(this Tween t) { if (t != null && !t.complete) t.playing = true; }
        public static void TogglePause(this Tween t) { if (t != null) t.playing = !t.playing; }
        public static bool IsActive(this Tween t) => t != null && !t.killed;
        public static bool IsPlaying(this Tween t) => t != null && !t.killed && t.playing;
        public static bool IsComplete(this Tween t) => t != null && t.complete;
        public static float Duration(this Tween t, bool includeLoops = true) => t.duration * (includeLoops && t.loops > 0 ? t.loops : 1);
        public static float Elapsed(this Tween t, bool includeLoops = true) => t.elapsed + (includeLoops ? t.completedLoops * t.duration : 0);
    }

    /// <summary>The shortcuts the project calls: move, scale, rotate, fade, colour.</summary>
    public static class ShortcutExtensions
    {
        private static T On<T>(T t, object target) where T : Tween { t.target = target; return t; }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => On(DOTween.To(() => target.position, v => target.position = v, endValue, duration), target);
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => On(DOTween.To(() => target.localPosition, v => target.localPosition = v, endValue, duration), target);
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
            => On(DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration), target);
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
            => DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration)
            => On(DOTween.To(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration), target);
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
            => On(DOTween.To(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration), target);
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
            => On(DOTween.To(() => target.sizeDelta, v => target.sizeDelta = v, endValue, duration), target);
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
            => On(DOTween.ToAlpha(() => target.color, c => target.color = c, endValue, duration), target);
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Graphic target, Color endValue, float duration)
            => On(DOTween.To(() => target.color, c => target.color = c, endValue, duration), target);
        public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration)
            => On(DOTween.To(() => target.alpha, a => target.alpha = a, endValue, duration), target);
        public static TweenerCore<float, float, FloatOptions> DOFillAmount(this Image target, float endValue, float duration)
            => On(DOTween.To(() => target.fillAmount, a => target.fillAmount = a, endValue, duration), target);
        public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);
    }

    internal static class EaseCurve
    {
        public static float Evaluate(Ease ease, float t)
        {
            const float c1 = 1.70158f, c3 = c1 + 1;
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - Mathf.Cos(t * Mathf.PI / 2);
                case Ease.OutSine: return Mathf.Sin(t * Mathf.PI / 2);
                case Ease.InOutSine: return -(Mathf.Cos(Mathf.PI * t) - 1) / 2;
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - Mathf.Pow(-2 * t + 2, 2) / 2;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1 - Mathf.Pow(1 - t, 3);
                case Ease.InOutCubic: return t < 0.5f ? 4 * t * t * t : 1 - Mathf.Pow(-2 * t + 2, 3) / 2;
                case Ease.InQuart: return t * t * t * t;
                case Ease.OutQuart: return 1 - Mathf.Pow(1 - t, 4);
                case Ease.InQuint: return t * t * t * t * t;
                case Ease.OutQuint: return 1 - Mathf.Pow(1 - t, 5);
                case Ease.InExpo: return t == 0 ? 0 : Mathf.Pow(2, 10 * t - 10);
                case Ease.OutExpo: return t == 1 ? 1 : 1 - Mathf.Pow(2, -10 * t);
                case Ease.InCirc: return 1 - Mathf.Sqrt(1 - t * t);
                case Ease.OutCirc: return Mathf.Sqrt(1 - (t - 1) * (t - 1));
                case Ease.InBack: return c3 * t * t * t - c1 * t * t;
                case Ease.OutBack: return 1 + c3 * Mathf.Pow(t - 1, 3) + c1 * Mathf.Pow(t - 1, 2);
                case Ease.OutBounce:
                    if (t < 1 / 2.75f) return 7.5625f * t * t;
                    if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
                default: return 1 - (1 - t) * (1 - t); // OutQuad, DOTween's default
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        private readonly DOGetter<T1> getter;
        private readonly DOSetter<T1> setter;
        private readonly Func<T1, T2, float, T1> lerp;
        public T1 startValue;
        public T2 endValue;
        public TPlugOptions plugOptions;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2, float, T1> lerp)
        {
            this.getter = getter; this.setter = setter; this.endValue = endValue; this.duration = duration; this.lerp = lerp;
        }
        internal override void Startup() { startValue = getter(); }
        internal override void Apply(float eased, bool backwards) { setter(lerp(startValue, endValue, backwards ? 1 - eased : eased)); }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct FloatOptions { public bool snapping; }
    public struct VectorOptions { public bool snapping; }
    public struct ColorOptions { public bool alphaOnly; }
    public struct NoOptions { }
}
