/*
 * Pooled settings for the tip dialog: title, content, button labels, confirm and cancel callbacks,
 * size, an alignment code and an auto-confirm countdown. Each shorter Init overload fills in
 * defaults and calls the full Init, using 980 by 660 when no size is given and alignment code 1
 * unless one is passed. Put resets an instance and drops its callbacks before it goes back to the
 * pool.
 */
using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class TipPanelParam
    {
        //参数预先集合
        private static readonly SQThreadSafePool<TipPanelParam> Pool = new SQThreadSafePool<TipPanelParam>(5, 5);

        public static TipPanelParam Get()
        {
            return Pool.Get();
        }

        public static void Put(TipPanelParam v)
        {
            if (v == null) return;
            Pool.Put(v.Dispose());
        }

        public string Title { get; private set; }
        public string Content { get; private set; }
        public string SureBtnStr { get; private set; }
        public string CancleBtnStr { get; private set; }

        public Action OnSure { get; private set; }
        public Action OnCancle { get; private set; }
        public Vector2 Size { get; private set; }
        /// <summary>
        /// TipPanelView treats only code 3 specially, left-aligning the content text.
        /// </summary>
        public int alignment { get; private set; }
        /// <summary>
        /// Seconds before TipPanelView confirms on its own; 0 or less turns this off.
        /// </summary>
        public float CountDown { get; private set; }

        private readonly Vector2 mSize = new Vector2(980, 660);
        private bool isActive;

        public TipPanelParam()
        {
        }

        /// <summary>
        /// Returns this, so Get().Init(...) can be handed on in one expression.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr, string cancleBtnStr, Vector2 size,
            int alignmentCode, Action onSure = null, Action onCancle = null, float countdown = 0)
        {
            Title = title;
            Content = content;
            SureBtnStr = sureBtnStr;
            CancleBtnStr = cancleBtnStr;
            Size = size;
            alignment = alignmentCode;
            OnSure = onSure;
            OnCancle = onCancle;
            CountDown = countdown;
            return this;
        }

        /// <summary>
        /// Unless a countdown is passed to this overload, countdown stays 0 here and in the next
        /// one, so such dialogs have no auto-confirm.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr, string cancleBtnStr, Action onSure,
            Action onCancle = null, float countdown = 0)
        {
            return Init(title, content, sureBtnStr, cancleBtnStr, mSize, 1, onSure, onCancle, countdown);
        }

        public TipPanelParam Init(string title, string content, string sureBtnStr, string cancleBtnStr, Action onSure,
            Action onCancle = null)
        {
            return Init(title, content, sureBtnStr, cancleBtnStr, mSize, 1, onSure, onCancle);
        }

        public TipPanelParam Init(string title, string content, string sureBtnStr, string cancleBtnStr, int alignmentCode,
            Action onSure, Action onCancle = null)
        {
            return Init(title, content, sureBtnStr, cancleBtnStr, mSize, alignmentCode, onSure, onCancle);
        }

        /// <summary>
        /// Passes no cancel callback, so the view hides the cancel and close buttons; countdown
        /// defaults to 5 seconds of auto-confirm.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr, Vector2 size, Action onSure,
            float countdown = 5)
        {
            return Init(title, content, sureBtnStr, "", size, 1, onSure, null, countdown);
        }

        public TipPanelParam Init(string title, string content, string sureBtnStr, Action onSure, float countdown = 5)
        {
            return Init(title, content, sureBtnStr, "", mSize, 1, onSure, null, countdown);
        }

        /// <summary>
        /// Both callbacks are null, so the view shows no button and the countdown is what closes
        /// the dialog; a call with only three strings binds to the next overload, which needs no
        /// default.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr, float countdown = 5)
        {
            return Init(title, content, sureBtnStr, "", mSize, 1, null, null, countdown);
        }

        /// <summary>
        /// Countdown 0 and no callbacks: no button is shown, and the dialog stays until it is
        /// hidden from outside, for example by PANEL_TIP_CLOSE.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr)
        {
            return Init(title, content, sureBtnStr, "", mSize, 1, null, null);
        }

        /// <summary>
        /// A call with an action and no countdown binds here rather than to the countdown overload,
        /// so countdown is 0.
        /// </summary>
        public TipPanelParam Init(string title, string content, string sureBtnStr, Action onSure)
        {
            return Init(title, content, sureBtnStr, "", mSize, 1, onSure);
        }

        private TipPanelParam Dispose()
        {
            return Init(string.Empty, string.Empty, string.Empty, string.Empty, mSize, 0);
        }
    }
}
